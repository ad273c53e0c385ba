// Plays the ERP host's part: opens the plug-in's report PMain on the connection of App.config; given an item
// code as its argument, opens FPosMoveHistory for that code instead.
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;
using PluginInterface;
using Sto_Move_History;

namespace Host
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            FormPlugin form = args.Length > 0 ? (FormPlugin)new FPosMoveHistory() : new PMain();
            if (args.Length > 0) form.paramList = new object[] { args[0] };
            form.Conn = new SqlConnection(ConfigurationManager.ConnectionStrings["Erp"].ConnectionString);
            Application.Run(form);
        }
    }
}
