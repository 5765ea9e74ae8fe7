namespace NorvoZo.DocumentServer.ProxyClasses
{
    /// <summary>
    /// Base class of the proxies that read an engine object through reflection.
    /// </summary>
    internal abstract class ProxyClass
    {
        protected ProxyClass(object instance)
        {
            this.Instance = instance;
        }

        public object Instance { get; private set; }
    }
}
