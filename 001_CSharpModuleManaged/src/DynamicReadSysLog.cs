/*
 * Searches the Windows System event log with XPath queries limited to the last given number of
 * days, and reports to native callers by writing an int into memory they pass in. The
 * memory-diagnostic reader writes 1 or 0 for each matching event, depending on whether its
 * CompletionType is "Pass", so the last event read decides the value. The display-crash search
 * runs three provider/event-ID queries in turn and stops at the first one that leaves 1 in the
 * result. Each public entry catches TypeLoadException, so a runtime without the event log reader
 * answers false.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.InteropServices;


namespace CSharpModule_Managed
{
    //
    // Interface to the System Log reader commands.
    //
    public interface ISysLogReader
    {
        /// <summary>
        /// result must point to at least four writable bytes, because an Int32 is written there.
        /// </summary>
        bool ReadMemDiagResultSystemLog(
            uint days,
            IntPtr result);

        bool FindDisplayCrashWarning(
            uint days,
            IntPtr result);
    }


    //
    // Managed code to handle the reading the System Log.
    //
    public class SysLogReader_Managed: ISysLogReader
    {
        //
        // Reads MemCheck events from the System log.
        //
        public bool ReadMemDiagResultSystemLog(
            uint days,
            IntPtr result
            )
        {
            // Where the runtime has no event log reader (Mono), the reading method can't be
            // compiled; that answers false, as a missing log does.
            try { return ReadMemDiagResult(days, result); }
            catch (TypeLoadException) { return false; }
        }

        private bool ReadMemDiagResult(uint days, IntPtr result)
        {
            EventLogReader mdReader;
            // The window ends now and starts the given number of whole days earlier, in UTC.
            DateTime midStart = DateTime.UtcNow.Subtract(new TimeSpan((int)days, 0, 0, 0));
            // Stays false when no event matches, and in that case result is not written.
            bool retStatus = false;

            // The pattern gives seven fraction digits, then a literal "00", then K, which for a
            // UTC time is "Z". This is the text that the SystemTime comparison in the query is
            // given.
            string mdStart = midStart.ToString("yyyy-MM-ddTHH:mm:ss.fffffff00K");
            string eventQuery = string.Format(
                "*[System/Provider/@Name=\"Microsoft-Windows-MemoryDiagnostics-Results\"] and *[System[TimeCreated[@SystemTime >= '{0}']]]",
                mdStart
                );

            try
            {
                mdReader = new EventLogReader(new EventLogQuery("System", PathType.LogName, eventQuery));

                // The order of the paths fixes the indexes used below: index 3 is CompletionType.
                EventLogPropertySelector eventLogPropertySelector = new EventLogPropertySelector(new string[]
                {
                    "Event/System/EventRecordID", 
                    "Event/System/TimeCreated/@SystemTime", 
                    "Event/System/Provider/@Name", 
                    "Event/UserData/Results/CompletionType", 
                    "Event/System/EventID"
                });

                EventRecord mdEventLog = mdReader.ReadEvent();
                while (mdEventLog != null)
                {
                    try
                    {
                        // If CompletionType is missing, ToString throws. The inner catch handles
                        // that, and only that event counts as a failure.
                        if (((EventLogRecord)mdEventLog).GetPropertyValues(eventLogPropertySelector)[3].ToString().Equals("Pass"))
                        {
                            Marshal.WriteInt32(result, 1);
                        }
                        else
                        {
                            Marshal.WriteInt32(result, 0);
                        }
                        // Each event overwrites both result and this status, so a later event that
                        // fails to read leaves the call false, even after an earlier success.
                        retStatus = true;
                    }

                    catch (System.Exception)
                    {
                        retStatus = false;
                    }

                    // Every matching event is read, so the value in result comes from the last
                    // event in reading order.
                    mdEventLog = mdReader.ReadEvent();
                }
            }

            catch (System.Diagnostics.Eventing.Reader.EventLogNotFoundException)
            {
                retStatus = false;
            }

            catch (System.Exception)
            {
                retStatus = false;
            }

            return retStatus;
        }

        private bool CheckGPUWarnings(
            string queryString,
            IntPtr result,
            int eventId)
        {
            // As in ReadMemDiagResultSystemLog: no event log reader in the runtime answers false.
            try { return ReadGPUWarnings(queryString, result, eventId); }
            catch (TypeLoadException) { return false; }
        }

        private bool ReadGPUWarnings(string queryString, IntPtr result, int eventId)
        {
            // Starts true, so a query that matches no events returns true and leaves result as the
            // caller set it.
            bool Status = true;
            EventLogReader EventViewer;
            try
            {
                EventViewer = new EventLogReader(new EventLogQuery("System", PathType.LogName, queryString));

                // Here index 3 is EventID, because this selector has no CompletionType entry.
                EventLogPropertySelector eventLogPropertySelector = new EventLogPropertySelector(new string[]
                {
                    "Event/System/EventRecordID", 
                    "Event/System/TimeCreated/@SystemTime", 
                    "Event/System/Provider/@Name",
                    "Event/System/EventID"
                });

                EventRecord propEventLog = EventViewer.ReadEvent();
                while (propEventLog != null)
                {
                    try
                    {
                        // The query already filters on the event ID, so this check normally passes
                        // for every record it returns.
                        if (Convert.ToInt32(((EventLogRecord)propEventLog).GetPropertyValues(eventLogPropertySelector)[3]) == eventId)
                        {
                            Marshal.WriteInt32(result, 1);
                            // Nothing in this method writes 0, so result only changes when a
                            // matching event is found.
                            Status = true;
                        }
                    }

                    catch (System.Exception)
                    {
                        // One unreadable record makes the whole call false, even if another record
                        // wrote 1.
                        Status = false;
                    }

                    propEventLog = EventViewer.ReadEvent();
                }
            }

            catch (System.Diagnostics.Eventing.Reader.EventLogNotFoundException)
            {
                Status = false;
            }

            catch (System.Exception)
            {
                Status = false;
            }

            return Status;
        }


        //
        // Reads GPU warning events from the System log.
        //
        public bool FindDisplayCrashWarning(uint days, IntPtr result)
        {
            // Built once, so all three queries share the same start of the window.
            DateTime propStart = DateTime.UtcNow.Subtract(new TimeSpan((int)days, 0, 0, 0));
            bool ReturnValue = true;

            //
            // NVDLDMKM reports an error with event ID 14
            //
            // Several events are being thrown by Microsoft-Windows-Display (Event ID 4101 that was seen before) that are not
            // being reported by the diag.  Event ID 4104 (Microsoft-Windows-Display) reports driver crash.
            //
            string propertyquery = string.Format(
                "*[System/Provider/@Name=\"Microsoft-Windows-Display\"] and *[System[EventID=4104]] and" +
                "*[System[TimeCreated[@SystemTime >= '{0}']]]",
                propStart.ToString("yyyy-MM-ddTHH:mm:ss.fffffff00K")
                );

            // Display driver event 4104 is checked first. A true result with 1 in result ends the
            // search at once.
            ReturnValue = CheckGPUWarnings(propertyquery, result, 4104);
            // result is never cleared in this method, so a 1 read back can also be a value the
            // caller had already stored there.
            if (ReturnValue && 1 == Marshal.ReadInt32(result))
            {
                return true;
            }

            propertyquery = string.Format(
                "*[System/Provider/@Name=\"nvlddmkm\"] and *[System[EventID=14]] and" +
                "*[System[TimeCreated[@SystemTime >= '{0}']]]",
                propStart.ToString("yyyy-MM-ddTHH:mm:ss.fffffff00K")
                );

            // Reached only when the first query did not produce a 1. The same result memory is
            // reused for this check.
            ReturnValue = CheckGPUWarnings(propertyquery, result, 14);
            if (ReturnValue && 1 == Marshal.ReadInt32(result))
            {
                return true;
            }


            propertyquery = string.Format(
                "*[System/Provider/@Name=\"nvlddmkm\"] and *[System[EventID=13]] and" +
                "*[System[TimeCreated[@SystemTime >= '{0}']]]",
                propStart.ToString("yyyy-MM-ddTHH:mm:ss.fffffff00K")
                );

            // The last query, for event 13. If it also finds nothing, its status is what the
            // method returns.
            ReturnValue = CheckGPUWarnings(propertyquery, result, 13);
            if (ReturnValue && 1 == Marshal.ReadInt32(result))
            {
                return true;
            }

            // At this point no query produced a 1. The value is the status of the event-13 check
            // only, so failures in the earlier two checks are not reported.
            return ReturnValue;
        }
    }
}
