// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data (not served by NuGet): only the members
// the DALC calls, on top of the ADO.NET provider that the connection string names.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    /// <summary>
    /// Creates a Database from a connection string of the configuration file.
    /// </summary>
    public static class DatabaseFactory
    {
        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
                throw new ConfigurationErrorsException("No connection string named " + name);
            return new Database(DbProviderFactories.GetFactory(settings.ProviderName), settings.ConnectionString);
        }
    }

    /// <summary>
    /// Runs commands against one database through its provider factory.
    /// </summary>
    public class Database
    {
        private readonly DbProviderFactory factory;
        private readonly string connectionString;

        public Database(DbProviderFactory factory, string connectionString)
        {
            this.factory = factory;
            this.connectionString = connectionString;
        }

        public DbConnection CreateConnection()
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = connectionString;
            return connection;
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            DbCommand command = factory.CreateCommand();
            command.CommandText = query;
            return command;
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = dbType;
            parameter.Direction = ParameterDirection.Input;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        public IDataReader ExecuteReader(DbCommand command)
        {
            DbConnection connection = Open(command);
            try
            {
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (Open(command))
                return command.ExecuteNonQuery();
        }

        public int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
        {
            Prepare(command);
            command.Connection = transaction.Connection;
            command.Transaction = transaction;
            return command.ExecuteNonQuery();
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (Open(command))
                return command.ExecuteScalar();
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            using (Open(command))
            {
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = command;
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                return dataSet;
            }
        }

        private DbConnection Open(DbCommand command)
        {
            Prepare(command);
            command.Connection = CreateConnection();
            command.Connection.Open();
            return command.Connection;
        }

        /// <summary>
        /// Carries two SQL Server habits: a procedure name quoted as [Name],
        /// and a bare procedure name sent as text, which SQL Server runs as the procedure.
        /// </summary>
        private static void Prepare(DbCommand command)
        {
            string text = command.CommandText.Trim();
            // In this stub, a command text wrapped in brackets, such as "[GetOrders]", has them
            // stripped before it runs. The Enterprise Library Database sends the command text
            // unchanged.
            if (text.StartsWith("[") && text.EndsWith("]"))
            {
                text = text.Substring(1, text.Length - 2);
                command.CommandText = text;
            }
            // In this stub, a Text command with no space, tab, line break or "(" is switched to
            // StoredProcedure, so "GetOrders" runs as a procedure call through any provider. The
            // Enterprise Library leaves the command type as the caller set it.
            if (command.CommandType == CommandType.Text && text.IndexOfAny(new char[] { ' ', '\t', '\r', '\n', '(' }) < 0)
                command.CommandType = CommandType.StoredProcedure;
        }
    }
}
