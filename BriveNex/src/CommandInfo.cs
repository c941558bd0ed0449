/*
 * Pairs an SQL command text with its SqlClient parameters array.
 */
namespace BriveNex
{
    public class CommandInfo
    {
        public string CommandText;
        public System.Data.SqlClient.SqlParameter[] Parameters;
        public CommandInfo()
        { }
    }
}
