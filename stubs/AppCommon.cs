// Stand-in for the outside framework's MELDADEX.APP.Common types that this library calls.
namespace MELDADEX.APP.Common
{
    using System;
    using System.Reflection;
    using System.Resources;

    /// <summary>
    /// Stand-in for the framework's database connection; the library only hands it on.
    /// </summary>
    public class dbConnection
    {
    }

    /// <summary>
    /// Stand-in for the arguments of a tool-button click.
    /// </summary>
    public class ToolButtonEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Reads the string resource "name" embedded in an assembly; a missing key gives null.
    /// </summary>
    public class Resource
    {
        private ResourceManager manager;

        public Resource(Assembly assembly, string name)
        {
            this.manager = new ResourceManager(assembly.GetName().Name + "." + name, assembly);
        }

        public string this[string key]
        {
            get
            {
                return this.manager.GetString(key);
            }
        }
    }
}
