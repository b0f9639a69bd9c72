using System;
using System.IO;

namespace Intermec.SmartSystems.ScriptConfig
{
    /// <summary>
    /// ScriptDispatcher
    /// </summary>
    public static class ScriptDispatcher
    {
        private const string SCRIPTS_FOLDERNAME = "Scripts";

        /// <summary>
        /// The folder of script files, resolved against the working directory like the events
        /// and example files that XPathForm reads.
        /// </summary>
        public static string ScriptsFolder
        {
            get { return Path.GetFullPath(SCRIPTS_FOLDERNAME); }
        }
    }
}
