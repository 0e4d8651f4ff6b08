/*
 * Keeps one process-wide dictionary from string keys to UserMainForm instances in a public static
 * field.
 */
using CalviRo.UI.ProgrammingPanel.MenuUser;
using System.Collections.Generic;

namespace CalviRo.UI.App_Code
{
    public static class ConnectionsManager
    {
        public static IDictionary<string, UserMainForm> connections = new Dictionary<string, UserMainForm>();
    }
}
