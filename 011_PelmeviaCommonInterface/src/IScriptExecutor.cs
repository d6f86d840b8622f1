/*
 * Declares a SQL script runner. Scripts come from a file or from configuration, chosen by section
 * name and applied to a target schema or an application id. Progress is reported through
 * SqlClient, SMO server-message, state, statement and its own message events. SaveMessages and
 * Messages expose a switch and a text property for collected output.
 */
using Microsoft.SqlServer.Management.Common;
using System.Data;
using System.Data.SqlClient;

namespace Pelmevia.Common.Interface
{
    public interface IScriptExecutor
    {
        string Messages { get; }

        bool SaveMessages { get; set; }

        string ScriptPath { get; set; }

        event SqlInfoMessageEventHandler InfoMessage;

        event ServerMessageEventHandler RemoteLoginFailed;

        event ServerMessageEventHandler ServerMessage;

        event StateChangeEventHandler StateChange;

        event StatementEventHandler StatementExecuted;

        event ScriptExecutorMessageHandler ScriptExecutorMessage;

        void RunScriptsFromFile(string fileName, string sectionName, string targetSchema);

        void RunScriptsFromConfig(string sectionName, string targetSchema);

        void RunScriptsFromFile(string fileName, string scriptDirectory, string sectionName, string targetSchema);

        void RunScriptsFromFile(string fileName, string scriptDirectory, string reportPath, string sectionName,
            string targetSchema);

        /// <summary>
        /// Same file-based form as above, but takes an int appId where the other overloads take
        /// targetSchema.
        /// </summary>
        void RunScriptsFromFile(
            string fileName,
            string scriptDirectory,
            string reportPath,
            string sectionName,
            int appId);

        void RunScriptsFromConfig(string scriptDirectory, string sectionName, string targetSchema);

        /// <summary>
        /// Runs one script text over a caller-supplied SqlConnection with a statement timeout,
        /// rather than loading scripts from a file or configuration.
        /// </summary>
        void RunScript(string script, string sqlScriptPath, SqlConnection conn, int statementTimeout);
    }

}
