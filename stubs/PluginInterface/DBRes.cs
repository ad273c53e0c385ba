// Stand-in for the ERP host's data access helper (PluginInterface.DBRes): runs a procedure or query on the
// form's connection into a DataSet table. Written from the plug-in's calls; not the host's code.
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace PluginInterface
{
    public class DBRes
    {
        readonly FormPlugin form;
        readonly List<SqlParameter> parameters = new List<SqlParameter>();

        public DBRes(FormPlugin form) { this.form = form; }

        /// <summary>Keeps the parameter for the next Fill.</summary>
        public SqlParameter AddParam(SqlParameter parameter)
        {
            parameters.Add(parameter);
            return parameter;
        }

        public void Fill(DataSet ds, string name, string table) { Fill(ds, name, table, CommandType.StoredProcedure); }

        /// <summary>Runs name with the kept parameters, then forgets them; ds.Tables[table] gets the result in place of its earlier rows.</summary>
        public void Fill(DataSet ds, string name, string table, CommandType type)
        {
            using (SqlCommand command = new SqlCommand(name, form.Conn))
            {
                command.CommandType = type;
                command.Parameters.AddRange(parameters.ToArray());
                parameters.Clear();
                try
                {
                    if (ds.Tables.Contains(table)) ds.Tables[table].Clear();
                    new SqlDataAdapter(command).Fill(ds, table);
                }
                finally
                {
                    command.Parameters.Clear();
                }
            }
        }
    }
}
