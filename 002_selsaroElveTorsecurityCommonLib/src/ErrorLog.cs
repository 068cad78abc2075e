/*
 * Writes messages to the Windows event log and creates the event source on first use. One overload
 * takes the caller's source and writes to a fixed log; the other uses a fixed source and log.
 */
using System.Diagnostics;

namespace selsaro.ElveTor.security.CommonLib
{
    /// <summary>
    /// 日志
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ErrorLog
    {
        public ErrorLog( )
        {
            
        }

        public static void WriteLog( string errMsg, string source, EventLogEntryType errType )
        {
            
            // Creating a source needs administrative rights, and without them these calls throw.
            // If the source already exists under another log, entries go to that log.
            if ( !EventLog.SourceExists( source ) )
            {
                EventLog.CreateEventSource( source, "selsaroLog" );
            }

            using ( EventLog el = new EventLog() )
            {
                el.Source = source;
                
                el.WriteEntry( errMsg , errType );
            }
        }

        public static void WriteLog( string errMsg, EventLogEntryType errType )
        {
            if ( !EventLog.SourceExists( "selsaro_OrgUserRole" ) )
            {
                EventLog.CreateEventSource( "selsaro_OrgUserRole", "错误日志" );
            }

            using ( EventLog el = new EventLog() )
            {
                el.Source = "selsaro_OrgUserRole";
                el.WriteEntry( errMsg, errType );
            }
        }
    }
}
