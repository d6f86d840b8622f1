// Stand-in for the event types of SQL Server Management Objects (Microsoft.SqlServer.Management.Common,
// package Microsoft.SqlServer.SqlManagementObjects, whose dependency Microsoft.SqlServer.Management.SqlParser
// is not served here): the two event handler types that 011 IScriptExecutor declares events of.
// Nothing raises or reads them in this code base, so the event data carry no members.
using System;

namespace Microsoft.SqlServer.Management.Common
{
    public delegate void ServerMessageEventHandler(object sender, ServerMessageEventArgs e);

    public class ServerMessageEventArgs : EventArgs
    {
    }

    public delegate void StatementEventHandler(object sender, StatementEventArgs e);

    public class StatementEventArgs : EventArgs
    {
    }
}
