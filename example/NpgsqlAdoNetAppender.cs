using System.Data;
using log4net.Appender;
using log4net.Core;

namespace Example
{
	/// <summary>
	/// log4net's AdoNetAppender prepares its command before it adds the parameters, which fails with Npgsql
	/// (the prepared statement has none of them). This one sends each entry with its parameters, unprepared.
	/// </summary>
	public class NpgsqlAdoNetAppender : AdoNetAppender
	{
		protected override void SendBuffer(IDbTransaction dbTran, LoggingEvent[] events)
		{
			foreach (LoggingEvent loggingEvent in events)
			{
				using (IDbCommand command = Connection.CreateCommand())
				{
					command.CommandText = CommandText;
					command.CommandType = CommandType;
					command.Transaction = dbTran;
					foreach (AdoNetAppenderParameter parameter in m_parameters)
					{
						parameter.Prepare(command);
						parameter.FormatValue(command, loggingEvent);
					}
					command.ExecuteNonQuery();
				}
			}
		}
	}
}
