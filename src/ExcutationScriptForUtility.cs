/*
 * Returns the embedded SQL script for an install, remove, fix or upgrade action, read from the
 * executing assembly's manifest resources.
 */
namespace MELDADEX.POP.Common
{
    using MELDADEX.APP.Common.Helper;
    using System.IO;
    using System.Reflection;

    public class ExcutationScriptForUtility
    {
        /// <summary>
        /// Each resource name is the assembly name plus a fixed suffix; for example, an assembly
        /// named Pop yields Pop.SQL.Init.sql for Install. Any other action, or a resource missing
        /// from the assembly, returns null, and the caller owns and disposes the stream.
        /// </summary>
        public Stream GetStream(DbActionEnum action)
        {
            Stream manifestResourceStream = null;
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            switch (action)
            {
                case DbActionEnum.Install:
                    manifestResourceStream = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + ".SQL.Init.sql");
                    break;

                case DbActionEnum.Remove:
                    manifestResourceStream = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + ".SQL.Drop.sql");
                    break;

                case DbActionEnum.Fix:
                    manifestResourceStream = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + ".SQL.Fix.sql");
                    break;

                case DbActionEnum.Upgrade:
                    manifestResourceStream = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + ".SQL.Upgrade.sql");
                    break;
            }
            return manifestResourceStream;
        }
    }
}
