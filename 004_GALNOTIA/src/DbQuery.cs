using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace GALNOTIA
{
    /// <summary>
    /// Database Query Processor utilizing Parameter Queries.
    /// This class can be use to escape SQL injection.
    /// It supports disconnected and transaction processing.
    /// It automatically disposes all database connection and SQL commands.
    /// </summary>
    public class DbQuery : IDisposable
    {
        /// <summary>
        /// SQL Connection
        /// </summary>
        private SqlConnection con;
        
        /// <summary>
        /// SQL Command
        /// </summary>
        private SqlCommand com;

        /// <summary>
        /// SQL Transaction
        /// </summary>
        private SqlTransaction trans;

        /// <summary>
        /// Parameter to be queried
        /// </summary>
        private List<SqlParameter> parameters;

        
        /// <summary>
        /// Constructor of the DB Query Processor
        /// </summary>
        /// <param name="connectionString">
        /// Connection string of the database query
        /// </param>
        public DbQuery(String connectionString)
        {
            // The connection is opened once here and stays open for the whole object lifetime.
            // Every command shares it until Dispose closes it.
            con = new SqlConnection(connectionString);
            OpenConnection();
        }


        /// <summary>
        /// Begin DB Transaction
        /// </summary>
        public void BeginTransaction()
        {
            // SQL Server allows only one local transaction per connection, so calling this again
            // before Commit or Rollback throws.
            trans = con.BeginTransaction();
        }


        /// <summary>
        /// Begin DB Transaction with specified isolation level
        /// </summary>
        /// <param name="isolationLevel">
        /// Used to specify the transaction locking behavior for the connection. 
        /// You can use any of the following values for this parameter:
        /// 
        /// IsolationLevel.Chaos  =   The pending changes from more highly isolated transactions cannot be overwritten. (Unspecified member)
        /// IsolationLevel.ReadUncommitted    =   Allows dirty reads.
        /// IsolationLevel.ReadCommitted  =   Not repeatable reads, phantom rows are allowed.
        /// IsolationLevel.RepeatableRead =   Phantom rows are allowed.
        /// IsolationLevel.Serializable   =   Cannot allow html-style dirty reads and don't allow phantom rows, full serializable.
        /// IsolationLevel.Snapshot   =   Snapshot isolation
        /// IsolationLevel.Unspecified    =   A different isolation level than the one specified is being used.
        /// </param>
        public void BeginTransaction(IsolationLevel isolationLevel)
        {
            trans = con.BeginTransaction(isolationLevel);
        }

        
        /// <summary>
        /// Commit (Execute) DB Transaction 
        /// </summary>
        public void CommitTransaction()
        {
            // This requires a prior BeginTransaction, because trans is null until then.
            trans.Commit();
        }
        

        /// <summary>
        /// Rollback DB Transaction
        /// </summary>
        public void RollbackTransaction()
        {
            // This requires a prior BeginTransaction, because trans is null until then.
            trans.Rollback();
        }


        /// <summary>
        /// Clear (delete) all SQL Parameters
        /// </summary>
        public void ClearParameters()
        {
            // The list is kept between executions, so parameters added for one query are sent with
            // every later query until this is called.
            if (parameters != null)
                parameters.Clear();
        }


        /// <summary>
        /// Add SQL Parameter
        /// </summary>
        /// <param name="key">
        /// Parameter name referenced in the query string
        /// </param>
        /// <param name="value">
        /// Parameter value for the key
        /// </param>
        public void AddParameter(String key, Object value)
        {
            if (parameters == null)
            {
                parameters = new List<SqlParameter>();
            }

            // The cast to dynamic picks the SqlParameter constructor overload from the runtime
            // type of value, so passing a SqlDbType selects the constructor that sets the
            // parameter type rather than its value.
            parameters.Add(new SqlParameter(key, (dynamic)value));
        }


        /// <summary>
        /// Execute and get DB Command result
        /// </summary>
        /// <typeparam name="T">
        /// Return data mapped to a specified object
        /// </typeparam>
        /// <param name="sSql">
        /// Database Query String with parameters
        /// </param>
        /// <param name="commandType">
        /// Command type: CommandType.StoredProcedure (SP Name), CommandType.Text (SQL Inline), CommandType.TableDirect (Table Name)
        /// Default is CommandType.Text (SQL Inline)
        /// </param>
        /// <returns>
        /// Returns a specified object
        /// </returns>
        public T ExecuteReturnObject<T>(string sSql, CommandType commandType = CommandType.Text) where T : new()
        {
            try
            {
                return ExecuteSql<T>(sSql, commandType);
            }
            catch (SqlException) { throw; }
            catch (Exception) { throw; }
        }


        /// <summary>
        /// Execute and Get DB Command result as a List
        /// </summary>
        /// <typeparam name="T">
        /// Return data mapped to a specified object
        /// </typeparam>
        /// <param name="sSql">
        /// Database Query String with parameters
        /// </param>
        /// <param name="commandType">
        /// Command type: CommandType.StoredProcedure (SP Name), CommandType.Text (SQL Inline), CommandType.TableDirect (Table Name)
        /// Default is CommandType.Text (SQL Inline)
        /// </param>
        /// <returns>
        /// Returns a list of specified object
        /// </returns>
        public List<T> ExecuteReturnList<T>(string sSql, CommandType commandType = CommandType.Text) where T : new()
        {
            try
            {
                return ExecuteSqlList<T>(sSql, commandType);
            }
            catch (SqlException) { throw; }
            catch (Exception) { throw; }
        }


        /// <summary>
        /// Execute and Get DB Command result as a scalar
        /// </summary>
        /// <typeparam name="T">Scalar return value's data type</typeparam>
        /// <param name="sSql">
        /// Database Query String with parameters
        /// </param>
        /// <param name="commandType">
        /// Command type: CommandType.StoredProcedure (SP Name), CommandType.Text (SQL Inline), CommandType.TableDirect (Table Name)
        /// Default is CommandType.Text (SQL Inline)
        /// </param>
        /// <returns>
        /// Returns a scaler data type
        /// </returns>
        public T ExecuteReturnScalar<T>(string sSql, CommandType commandType = CommandType.Text)
        {
            try
            {
                return ExecuteSqlScalar<T>(sSql, commandType);
            }
            catch (SqlException) { throw; }
            catch (Exception) { throw; }
        }


        /// <summary>
        /// Execute SQL Command that don't return any data (Execute NonQuery)
        /// </summary>
        /// <param name="sSql">
        /// Database Query String with parameters
        /// </param>
        /// <param name="commandType">
        /// Command type: CommandType.StoredProcedure (SP Name), CommandType.Text (SQL Inline), CommandType.TableDirect (Table Name)
        /// Default is CommandType.Text (SQL Inline)
        /// </param>
        /// <returns>
        /// Returns the number of row affected
        /// </returns>
        public int ExcuteNonQuery(string sSql, CommandType commandType = CommandType.Text)
        {
            try { return ExcuteSqlNonQuery(sSql, commandType); }
            catch (SqlException) { throw; }
            catch (Exception) { throw; }
        }


        #region "Private Methods"
        /// <summary>
        /// Execute Sql and return a list
        /// </summary>
        /// <typeparam name="T">to be mapped Object</typeparam>
        /// <param name="sSql">sql command to be executed</param>
        /// <param name="commandType">stored procedure or text</param>
        /// <returns></returns>
        private List<T> ExecuteSqlList<T>(string sSql, CommandType commandType) where T : new()
        {
            try
            {
                
                CreateCommand();
                com.CommandText = sSql;
                com.CommandType = commandType;

                // The same parameter objects are handed to each new command built from the list.
                if (parameters != null && parameters.Any())
                {
                    com.Parameters.AddRange(parameters.ToArray());
                }

                // The reader must be closed before DisposeCommand runs in finally, and the using
                // block ensures that happens even when mapping throws.
                using(var reader = com.ExecuteReader())
                {
                    var list = new List<T>();
                    while (reader.Read())
                    {
                        T data = new T();
                        // Each field is mapped by its column name, so the query's aliases decide
                        // which properties are filled.
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string property = reader.GetName(i);
                            TrySetProperty(data, property, reader.GetValue(i));
                        }

                        list.Add(data);
                    }
                    return list;
                }
 
            }
            catch (SqlException){ throw;}
            catch (Exception){ throw;}
            finally{
                // The command is disposed after every execution, while the connection and
                // parameter list remain for the next call.
                DisposeCommand();
            }
        }


        /// <summary>
        /// Execute Sql
        /// </summary>
        /// <typeparam name="T">to be mapped Object</typeparam>
        /// <param name="sSql">sql command to be executed</param>
        /// <param name="commandType">stored procedure or text</param>
        /// <returns></returns>
        private T ExecuteSql<T>(string sSql, CommandType commandType) where T : new()
        {
            try
            {
                CreateCommand();
                com.CommandText = sSql;
                com.CommandType = commandType;

                if (parameters != null && parameters.Any())
                    com.Parameters.AddRange(parameters.ToArray());

                using (var reader = com.ExecuteReader())
                {
                    T data = new T();
                    // Only the first row is mapped and any further rows are ignored.
                    if (!reader.Read())
                        return data;
                    // When two columns share a name, the later one overwrites the earlier value on
                    // the same property.
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        string property = reader.GetName(i);
                        TrySetProperty(data, property, reader.GetValue(i));
                    }
                    return data;
                }
            }
            catch (SqlException){ throw;}
            catch (Exception){ throw;}
            finally
            {
                DisposeCommand();
            }
        }


        /// <summary>
        /// Execute SQL command
        /// </summary>
        /// <param name="sSql">sql command to be executed</param>
        /// <param name="commandType">stored procedure or text</param>
        /// <returns></returns>
        private int ExcuteSqlNonQuery(string sSql, CommandType commandType)
        {
            try
            {
                CreateCommand();
                com.CommandText = sSql;
                com.CommandType = commandType;

                if (parameters != null && parameters.Any())
                    com.Parameters.AddRange(parameters.ToArray());

                // The return value is the number of rows affected, or -1 for statements that
                // affect none, such as a SELECT, or when the batch runs with SET NOCOUNT ON.
                return com.ExecuteNonQuery();
            }
            catch (SqlException) { throw; }
            catch (Exception) { throw; }
            finally { DisposeCommand(); }
        }


        /// <summary>
        /// Execute SQl Scalar
        /// </summary>
        /// <typeparam name="T">scalar return type</typeparam>
        /// <param name="sSql">sql command to be executed</param>
        /// <param name="commandType">procedure or text</param>
        /// <returns></returns>
        private T ExecuteSqlScalar<T>(string sSql, CommandType commandType)
        {
            try
            {
                CreateCommand();

                if (parameters != null && parameters.Any())
                    com.Parameters.AddRange(parameters.ToArray());

                com.CommandText = sSql;
                com.CommandType = commandType;

                // The cast unboxes, so T must match the returned type exactly: an int column read
                // as long throws InvalidCastException. A value-type T also throws when the query
                // returns no rows (null) or a NULL value (DBNull).
                return (T)com.ExecuteScalar();
            }
            catch (SqlException) { throw; }
            catch (Exception) { throw; }
            finally { DisposeCommand(); }
        }


        /// <summary>
        /// Try set value to object property
        /// </summary>
        /// <param name="obj">object to be modified</param>
        /// <param name="property">property name</param>
        /// <param name="value">value to be set</param>
        private void TrySetProperty(object obj, string property, object value)
        {
            // A NULL column leaves the property at whatever value new T() gave it.
            if (value == DBNull.Value || value == null)
                return;
            
            // The column name is matched to a public instance property, ignoring case. Two
            // properties that differ only by case make this throw AmbiguousMatchException.
            PropertyInfo prop = obj.GetType().GetProperty(property, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            // Columns with no matching writable property are skipped. SetValue does no conversion,
            // so a column type that differs from the property type throws ArgumentException.
            if (prop != null && prop.CanWrite)
                prop.SetValue(obj, value, null);
        }


        /// <summary>
        /// Open connection to database
        /// </summary>
        private void OpenConnection()
        {
            // Opening is skipped for any state other than Closed.
            if (con.State == ConnectionState.Closed)
                con.Open();
        }


        /// <summary>
        /// Close connection to database
        /// </summary>
        private void CloseConnnection()
        {
            // Close rolls back a transaction still pending on the connection and returns it to the
            // pool.
            if (con.State != ConnectionState.Closed)
            {
                Console.WriteLine("closing connection");
                con.Close();
            }
        }


        /// <summary>
        /// Create SQL command that handles transaction
        /// </summary>
        private void CreateCommand()
        {
            // SqlClient refuses to run a command on a connection with a pending local transaction
            // unless the command's Transaction is set, so every command created while trans is
            // non-null joins it.
            com = con.CreateCommand();
            if (trans != null) com.Transaction = trans;
        }



        /// <summary>
        /// Dispose SQL command
        /// </summary>
        private void DisposeCommand()
        {
            if (com != null)
            {
                Console.WriteLine("disposing command");
                com.Parameters.Clear();
                com.Dispose();
            }
        }
        #endregion


        #region "IDiosposable Support"
        /// <summary>
        /// Dispose marker
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Implements dispose function out of destructor
        /// </summary>
        /// <param name="disposing">dispose marker</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // close connection
                this.CloseConnnection();
                // The connection is closed and disposed whether Dispose was called directly or
                // from the finalizer.
                if (con != null)
                {
                    Console.WriteLine("disposing connection");
                    con.Dispose();
                }
                // This flag makes repeated Dispose calls do nothing after the first.
                disposedValue = true;
            }
        }

        /// <summary>
        /// Finalize
        /// </summary>
        ~DbQuery()
        {
            // Passing false marks this call as coming from the finalizer rather than from Dispose.
            Dispose(false);
        }

        /// <summary>
        /// Custom dispose processor
        /// </summary>
        public void Dispose()
        {
            // no need to change this code, put cleaning codes to Dispose(bool disposing)
            Dispose(true);
            // After an explicit Dispose the finalizer has nothing left to release, so it is
            // suppressed.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
