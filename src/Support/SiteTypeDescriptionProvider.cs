using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using NorvoZo.DocumentServer;

namespace Support
{
	/// <summary>
	/// A TypeDescriptionProvider that substitutes unresolvable designer types of sited components.
	/// </summary>
	internal sealed class SiteTypeDescriptionProvider : TypeDescriptionProvider
	{
		internal enum FormFieldKind
		{
			Unknown,
			CheckBox,
			Date,
			DropDown,
			Text
		}

		internal SiteTypeDescriptionProvider(TypeDescriptionProvider parent)
			: base(parent)
		{
		}

		public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, Object instance)
		{
			// Only types from this assembly that are sited get the substituting descriptor. All
			// other types fall through to the parent provider.
			if (objectType.Assembly == typeof(MailMerge).Assembly)
			{
				IComponent comp = instance as IComponent;
				if (comp != null && comp.Site != null)
				{
					return new SiteTypeDescriptor(base.GetTypeDescriptor(objectType, instance), comp);
				}
			}
			return base.GetTypeDescriptor(objectType, instance);
		}
	}

	/// <summary>
	/// Custom type descriptor to substitute dummy designer types.
	/// </summary>
	internal class SiteTypeDescriptor : CustomTypeDescriptor
	{
		private IServiceProvider provider;
		private MailMerge m_mailMerge;

		/// <summary>
		/// Creates a new instance of the SiteTypeDescriptor class based on an existing custom type descriptor.
		/// </summary>
		internal SiteTypeDescriptor(ICustomTypeDescriptor parent, IComponent instance)
			: base(parent)
		{
			if (instance != null)
			{
				m_mailMerge = instance as MailMerge;
				provider = instance.Site;
			}
		}

		/// <summary>
		/// The recursion counters live on the MailMerge instance, so nested GetAttributes calls for
		/// that component share one cache. Without a MailMerge the base attributes are returned
		/// unchanged.
		/// </summary>
		public override AttributeCollection GetAttributes()
		{
			if (m_mailMerge != null)
			{
				// This is here to prevent multiple recursive calls to GetAttributes,
				// each of which perform a non-trivial amount of reflection.
				// If multiple calls to GetAttributes are made, perform the calculation
				// just once.
				m_mailMerge.GetAttributesRecursionCount++;
			}

			// Ask the underlying TypeDescriptor for the list of attributes.
			AttributeCollection attrs = base.GetAttributes();

			if (m_mailMerge == null)
			{
				return attrs;
			}
			else
			{
				// Post-decrement: the depth seen here is the one before this frame unwinds.
				int currentAttributesStackDepth = m_mailMerge.GetAttributesRecursionCount--;

				if (currentAttributesStackDepth == m_mailMerge.AttributesCachedStackDepth)
				{
					// The number of GetAttributes calls we are unwinding is the same as
					// the number when the cache was built. 

					// Ensure that the TypeDescriptor has returned the same list of attributes as we last
					// built the cache for, by checking for object equality
					if (m_mailMerge.AttributesCache != null && attrs != null && attrs.Equals(m_mailMerge.AttributesCache))
					{
						// We are still on the first call frame, and we've called a
						// nested GetAttributes to get to the cached PropertyCollection,
						// so update the AttributesReturnStackDepth to indicate that the
						// next time we leave GetAttributes we'll return the
						// calculated property collection
						m_mailMerge.AttributesReturnStackDepth = currentAttributesStackDepth;

						return m_mailMerge.AttributesCollection;
					}
				}
				else if (currentAttributesStackDepth == (m_mailMerge.AttributesReturnStackDepth - 1))
				{
					// Return the attributes as collection as we've unwound the recursion
					// and the last time we called GetAttributes was for this amount of recursion
					m_mailMerge.AttributesReturnStackDepth--;
					return m_mailMerge.AttributesCollection;
				}

				// Update the attributes cache values
				m_mailMerge.AttributesCache = attrs;
				// Saving the cache together with its depth lets a later call at the same depth
				// reuse the filtered collection when the base returns an equal list.
				m_mailMerge.AttributesCachedStackDepth = currentAttributesStackDepth;
				m_mailMerge.AttributesReturnStackDepth = currentAttributesStackDepth;

				List<Attribute> attributes = new List<Attribute>();

				foreach (Attribute attr in attrs)
				{
					DesignerAttribute design = attr as DesignerAttribute;
					// If the designer type is the type name we don't know how to create, it must
					// be ours so hook up to that instead. This way we cannot crash or mess with
					// designers for other components.
					if (design != null && design.DesignerBaseTypeName.StartsWith("System.ComponentModel.Design.IDesigner"))
					{
						ITypeResolutionService tr = null;

						if (provider != null)
						{
							tr = (ITypeResolutionService)provider.GetService(typeof(ITypeResolutionService));
						}
						// Replaced only when a type resolution service exists and cannot resolve
						// the designer name. Without that service the original attribute is kept.
						if ((tr != null) && (tr.GetType(design.DesignerTypeName) == null))
						{
							DesignerAttribute replacement = new DesignerAttribute(typeof(ComponentDesigner));
							attributes.Add(replacement);
						}
						else
						{
							attributes.Add(attr);
						}
					}
					else
					{
						attributes.Add(attr);
					}
				}

				m_mailMerge.AttributesCollection = new AttributeCollection(attributes.ToArray());
				return m_mailMerge.AttributesCollection;
			}
		}
	}
}
