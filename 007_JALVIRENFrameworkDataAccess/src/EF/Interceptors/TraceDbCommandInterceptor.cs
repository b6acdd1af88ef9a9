/*
 * Traces the SQL of Entity Framework commands as an IDbCommandInterceptor. Each Executing hook,
 * for non-query, reader and scalar commands, gets a MethodInfo from CommonMethods.InitSystemMethod
 * and passes it with the command to TraceSql, so the trace is written before the command runs. The
 * Executed hooks call InitSystemMethod too, but write nothing. The class has no fields, so it
 * carries no state between commands.
 */
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;

using JALVIREN.Framework.Common;


namespace JALVIREN.Framework.DataAccess.EF.Interceptors
{
    public class TraceDbCommandInterceptor : IDbCommandInterceptor
    {

        public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
          CommonMethods.InitSystemMethod();
        }

        public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
          

              MethodInfo info = CommonMethods.InitSystemMethod();

              this.TraceSql(info, command);

             
        }

        public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            CommonMethods.InitSystemMethod();
        }

        public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
          
                MethodInfo info = CommonMethods.InitSystemMethod();

                this.TraceSql(info, command);

           
            
        }

        public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
            CommonMethods.InitSystemMethod();
        }

        public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
          
                MethodInfo info = CommonMethods.InitSystemMethod();

                this.TraceSql(info, command);

            
        }

        private void TraceSql(MethodInfo info, DbCommand command)
        {
            // The check comes first so that parameters are copied only when verbose tracing is on;
            // otherwise the method returns without reading the command.
            if (Tracing.IsTracingEnabled(TraceLevel.Verbose))
            {
                SqlParameterCollection parameters = new SqlParameterCollection();

                // Each DbParameter is copied by name, value, DbType and direction, so a command
                // with no parameters still traces its text with an empty collection.
                foreach (DbParameter dbp in command.Parameters)
                {

                    parameters.Add(dbp.ParameterName, dbp.Value, dbp.DbType, dbp.Direction);
                }

                 Tracing.WriteLine(info, command.CommandText, parameters, command.CommandType, TraceLevel.Verbose);
            }
        }
    }
}
