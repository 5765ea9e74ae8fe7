/*
 * Abstract wrappers for document elements taking part in a merge, each exposing a text position, a
 * name and an optional table cell. The generic layer stores the wrapped entity. The text field
 * layer reads the position from the field's Start. Its Name returns "" for a missing entity or
 * name, while TextPosition has no such check.
 */
namespace NorvoZo.DocumentServer
{
    internal abstract class Mergeable
    {
        public TableCell TableCell { get; protected set; }

        public abstract int TextPosition { get; }
        public abstract string Name { get; }
    }

    internal abstract class Mergeable<T> : Mergeable
    {
        protected T m_entity;

        public Mergeable(T entity)
        {
            this.m_entity = entity;
        }
    }

    internal abstract class MergeableTextField<T> : Mergeable<TextField> where T : TextField
    {
        public MergeableTextField(T textField)
            : base(textField)
        {
        }

        public MergeableTextField(T textField, TableCell tableCell)
            : base(textField)
        {
            this.TableCell = tableCell;
        }

        public override int TextPosition
        {
            get { return m_entity.Start; }
        }

        public override string Name
        {
            get
            {
                if (m_entity == null)
                {
                    return "";
                }
                return m_entity.Name ?? "";
            }
        }
    }
}
