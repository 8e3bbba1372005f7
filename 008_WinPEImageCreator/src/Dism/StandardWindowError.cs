/*
 * Maps an integer Windows system error code to a readable sentence prefixed with "Windows Std
 * Error - ". The single static method builds the result in one local string: it sets the prefix, a
 * switch appends the sentence for a matched code, and the string is returned. Codes with no
 * sentence return the bare prefix, whether they are named in the empty case group at the end or
 * not named at all. There is no shared state and no call into other code, so calls can be made in
 * any order and from any thread.
 */
using System;
using System.Linq;

namespace WinPEImageCreator.DISM
{
    /// <summary>
    /// Only a static method lives here; there are no fields or instance members, so creating an
    /// instance gains nothing and no state carries over between calls.
    /// </summary>
    public class StandardWindowError
    {
        /// <summary>
        /// Takes the code as a plain int and returns the prefix plus the matching sentence. Worked
        /// example: an argument of 2 matches case 0x0002 and returns "Windows Std Error - The
        /// system cannot find the file specified." An argument of 0, any negative value, or
        /// anything from 0x0194 (404) upward other than 0x01E7 matches no label and returns just
        /// "Windows Std Error - ". The result therefore always holds at least the prefix and is
        /// never null. The method does not throw for any int, so no range check is needed before
        /// calling it.
        /// </summary>
        public static string GetStdWindowsErrorMessage(int iErrorCode)
        {
            // http://www.microsoft.com/resources/documentation/windows/xp/all/proddocs/en-us/sys_err_start.mspx?mfr=true
            // http://www.microsoft.com/resources/documentation/windows/xp/all/proddocs/en-us/sys_err_range.mspx?mfr=true
            string sOut = "";
            // Each case appends to this value rather than replacing it, so the prefix appears in
            // every result. Changing its wording changes the start of every returned message,
            // including the ones for codes with no sentence.
            sOut = "Windows Std Error - ";
            // C# matches case labels by value, not by the order written, so the labels below can
            // be rearranged without changing any result. The mix of sorted runs and a sorted empty
            // group at the end carries no meaning. Listing the same value twice fails at compile
            // time, which keeps each code tied to exactly one sentence. There is no default
            // branch: an unmatched value skips the switch entirely and reaches the return with
            // only the prefix.
            switch (iErrorCode)
            {
                // The first run is unbroken from 0x0001 to 0x0022 (decimal 1 to 34). The next
                // values, 0x0023 and 0x0025, are not in this run; they appear in the empty group
                // further down and so yield only the prefix, while 0x0024, 0x0026 and 0x0027 get
                // sentences.
                case 0x0001:
                    sOut = sOut + "Incorrect function.";
                    break;
                // 0x0002 and 0x0003 (2 and 3) separate a missing file from a missing path; their
                // sentences differ by a single word, so a text comparison has to use the whole
                // string to tell them apart.
                case 0x0002:
                    sOut = sOut + "The system cannot find the file specified.";
                    break;
                case 0x0003:
                    sOut = sOut + "The system cannot find the path specified.";
                    break;
                case 0x0004:
                    sOut = sOut + "The system cannot open the file.";
                    break;
                // Worked example: a caller holding decimal 5 reaches this label because 0x0005
                // equals 5, and the result is the prefix followed by "Access is denied." Writing a
                // label in hexadecimal never changes which int it matches.
                case 0x0005:
                    sOut = sOut + "Access is denied.";
                    break;
                case 0x0006:
                    sOut = sOut + "The handle is invalid.";
                    break;
                case 0x0007:
                    sOut = sOut + "The storage control blocks were destroyed.";
                    break;
                // Codes 0x0008, 0x000E and 0x0054 (decimal 8, 14 and 84) carry near-identical
                // storage sentences, so a caller that needs to tell such codes apart has to keep
                // the number rather than compare the returned text.
                case 0x0008:
                    sOut = sOut + "Not enough storage is available to process this command.";
                    break;
                case 0x0009:
                    sOut = sOut + "The storage control block address is invalid.";
                    break;
                case 0x000A:
                    sOut = sOut + "The environment is incorrect.";
                    break;
                case 0x000B:
                    sOut = sOut + "An attempt was made to load a program with an incorrect format.";
                    break;
                case 0x000C:
                    sOut = sOut + "The access code is invalid.";
                    break;
                case 0x000D:
                    sOut = sOut + "The data is invalid.";
                    break;
                case 0x000E:
                    sOut = sOut + "Not enough storage is available to complete this operation.";
                    break;
                case 0x000F:
                    sOut = sOut + "The system cannot find the drive specified.";
                    break;
                case 0x0010:
                    sOut = sOut + "The directory cannot be removed.";
                    break;
                case 0x0011:
                    sOut = sOut + "The system cannot move the file to a different disk drive.";
                    break;
                case 0x0012:
                    sOut = sOut + "There are no more files.";
                    break;
                case 0x0013:
                    sOut = sOut + "The media is write protected.";
                    break;
                case 0x0014:
                    sOut = sOut + "The system cannot find the device specified.";
                    break;
                case 0x0015:
                    sOut = sOut + "The device is not ready.";
                    break;
                case 0x0016:
                    sOut = sOut + "The device does not recognize the command.";
                    break;
                // Codes 0x0013 through 0x001F (19 to 31) are disk, device and printer messages,
                // and each has its own sentence.
                case 0x0017:
                    sOut = sOut + "Data error (cyclic redundancy check).";
                    break;
                case 0x0018:
                    sOut = sOut + "The program issued a command but the command length is incorrect.";
                    break;
                case 0x0019:
                    sOut = sOut + "The drive cannot locate a specific area or track on the disk.";
                    break;
                case 0x001A:
                    sOut = sOut + "The specified disk or diskette cannot be accessed.";
                    break;
                case 0x001B:
                    sOut = sOut + "The drive cannot find the sector requested.";
                    break;
                case 0x001C:
                    sOut = sOut + "The printer is out of paper.";
                    break;
                case 0x001D:
                    sOut = sOut + "The system cannot write to the specified device.";
                    break;
                case 0x001E:
                    sOut = sOut + "The system cannot read from the specified device.";
                    break;
                case 0x001F:
                    sOut = sOut + "A device attached to the system is not functioning.";
                    break;
                // Worked example: 0x0020 is decimal 32 and 0x0021 is 33. Both concern another
                // process holding the file, the first for the whole file and the second for a
                // locked portion of it.
                case 0x0020:
                    sOut = sOut + "The process cannot access the file because it is being used by another process.";
                    break;
                case 0x0021:
                    sOut = sOut + "The process cannot access the file because another process has locked a portion of the file.";
                    break;
                // This sentence contains %1, %2 and %3 tokens. Nothing in this method replaces
                // them, so the caller receives them exactly as written, ending in "Insert %2
                // (Volume Serial Number: %3) into drive %1." Later entries with %1 behave the same
                // way.
                case 0x0022:
                    sOut = sOut + "The wrong diskette is in the drive. Insert %2 (Volume Serial Number: %3) into drive %1.";
                    break;
                // 0x0024 (36) resumes after the hole at 0x0023; likewise 0x0026 and 0x0027 follow
                // the hole at 0x0025. Codes 0x0028 through 0x0031 (40 to 49) have no sentence and
                // sit in the empty group.
                case 0x0024:
                    sOut = sOut + "Too many files opened for sharing.";
                    break;
                case 0x0026:
                    sOut = sOut + "Reached the end of the file.";
                    break;
                case 0x0027:
                    sOut = sOut + "The disk is full.";
                    break;
                // A second unbroken run starts here and goes to 0x0048 (decimal 50 to 72),
                // covering network, printer and connection messages.
                case 0x0032:
                    sOut = sOut + "The request is not supported.";
                    break;
                // Some entries, such as this one and the next, run to several sentences of their
                // own. The length of the returned string therefore varies widely from code to
                // code, and nothing should assume a short, single-line result.
                case 0x0033:
                    sOut = sOut + "Windows cannot find the network path. Verify that the network path is correct and the destination computer is not busy or turned off. If Windows still cannot find the network path, contact your network administrator.";
                    break;
                case 0x0034:
                    sOut = sOut + "You were not connected because a duplicate name exists on the network. If joining a domain, go to System in Control Panel to change the computer name and try again. If joining a workgroup, choose another workgroup name.";
                    break;
                case 0x0035:
                    sOut = sOut + "The network path was not found.";
                    break;
                case 0x0036:
                    sOut = sOut + "The network is busy.";
                    break;
                case 0x0037:
                    sOut = sOut + "The specified network resource or device is no longer available.";
                    break;
                case 0x0038:
                    sOut = sOut + "The network BIOS command limit has been reached.";
                    break;
                case 0x0039:
                    sOut = sOut + "A network adapter hardware error occurred.";
                    break;
                case 0x003A:
                    sOut = sOut + "The specified server cannot perform the requested operation.";
                    break;
                case 0x003B:
                    sOut = sOut + "An unexpected network error occurred.";
                    break;
                case 0x003C:
                    sOut = sOut + "The remote adapter is not compatible.";
                    break;
                case 0x003D:
                    sOut = sOut + "The printer queue is full.";
                    break;
                case 0x003E:
                    sOut = sOut + "Space to store the file waiting to be printed is not available on the server.";
                    break;
                case 0x003F:
                    sOut = sOut + "Your file waiting to be printed was deleted.";
                    break;
                case 0x0040:
                    sOut = sOut + "The specified network name is no longer available.";
                    break;
                case 0x0041:
                    sOut = sOut + "Network access is denied.";
                    break;
                case 0x0042:
                    sOut = sOut + "The network resource type is not correct.";
                    break;
                case 0x0043:
                    sOut = sOut + "The network name cannot be found.";
                    break;
                case 0x0044:
                    sOut = sOut + "The name limit for the local computer network adapter card was exceeded.";
                    break;
                case 0x0045:
                    sOut = sOut + "The network BIOS session limit was exceeded.";
                    break;
                case 0x0046:
                    sOut = sOut + "The remote server has been paused or is in the process of being started.";
                    break;
                case 0x0047:
                    sOut = sOut + "No more connections can be made to this remote computer at this time because there are already as many connections as the computer can accept.";
                    break;
                case 0x0048:
                    sOut = sOut + "The specified printer or disk device has been paused.";
                    break;
                // 0x0050 (80) follows the empty stretch 0x0049 to 0x004F. The next value, 0x0051,
                // is again empty, and sentences resume at 0x0052.
                case 0x0050:
                    sOut = sOut + "The file exists.";
                    break;
                case 0x0052:
                    sOut = sOut + "The directory or file cannot be created.";
                    break;
                case 0x0053:
                    sOut = sOut + "Fail on INT 24.";
                    break;
                case 0x0054:
                    sOut = sOut + "Storage to process this request is not available.";
                    break;
                case 0x0055:
                    sOut = sOut + "The local device name is already in use.";
                    break;
                case 0x0056:
                    sOut = sOut + "The specified network password is not correct.";
                    break;
                // Worked example: 0x0057 is decimal 87, so passing 87 returns the prefix followed
                // by "The parameter is incorrect." The run that began at 0x0052 ends at 0x0059
                // (89), and 0x005A to 0x0063 (90 to 99) are empty.
                case 0x0057:
                    sOut = sOut + "The parameter is incorrect.";
                    break;
                case 0x0058:
                    sOut = sOut + "A write fault occurred on the network.";
                    break;
                case 0x0059:
                    sOut = sOut + "The system cannot start another process at this time.";
                    break;
                // The run restarts at 0x0064 (100) with semaphore messages and continues without
                // gaps to 0x0072 (114).
                case 0x0064:
                    sOut = sOut + "Cannot create another system semaphore.";
                    break;
                case 0x0065:
                    sOut = sOut + "The exclusive semaphore is owned by another process.";
                    break;
                case 0x0066:
                    sOut = sOut + "The semaphore is set and cannot be closed.";
                    break;
                case 0x0067:
                    sOut = sOut + "The semaphore cannot be set again.";
                    break;
                case 0x0068:
                    sOut = sOut + "Cannot request exclusive semaphores at interrupt time.";
                    break;
                case 0x0069:
                    sOut = sOut + "The previous ownership of this semaphore has ended.";
                    break;
                // Another %1 token is kept literally, so the returned text reads "Insert the
                // diskette for drive %1." with no drive letter filled in.
                case 0x006A:
                    sOut = sOut + "Insert the diskette for drive %1.";
                    break;
                case 0x006B:
                    sOut = sOut + "The program stopped because an alternate diskette was not inserted.";
                    break;
                case 0x006C:
                    sOut = sOut + "The disk is in use or locked by another process.";
                    break;
                case 0x006D:
                    sOut = sOut + "The pipe has been ended.";
                    break;
                case 0x006E:
                    sOut = sOut + "The system cannot open the device or file specified.";
                    break;
                case 0x006F:
                    sOut = sOut + "The file name is too long.";
                    break;
                // 0x0070 (112) reports a lack of disk space. It is separate from 0x0027 (39) for a
                // full disk and from the storage codes 0x0008 and 0x000E, and the table keeps
                // distinct text for each.
                case 0x0070:
                    sOut = sOut + "There is not enough space on the disk.";
                    break;
                case 0x0071:
                    sOut = sOut + "No more internal file identifiers available.";
                    break;
                case 0x0072:
                    sOut = sOut + "The target internal file identifier is incorrect.";
                    break;
                // 0x0073 and 0x0074 (115 and 116) are empty. From here the labels run unbroken
                // through 0x00A2 (162), which at 46 codes is the longest run that has sentences.
                case 0x0075:
                    sOut = sOut + "The IOCTL call made by the application program is not correct.";
                    break;
                case 0x0076:
                    sOut = sOut + "The verify-on-write switch parameter value is not correct.";
                    break;
                case 0x0077:
                    sOut = sOut + "The system does not support the command requested.";
                    break;
                case 0x0078:
                    sOut = sOut + "This function is not supported on this system.";
                    break;
                case 0x0079:
                    sOut = sOut + "The semaphore timeout period has expired.";
                    break;
                case 0x007A:
                    sOut = sOut + "The data area passed to a system call is too small.";
                    break;
                // Worked example: 0x007B is decimal 123, which returns the sentence about
                // incorrect filename, directory name or volume label syntax.
                case 0x007B:
                    sOut = sOut + "The filename, directory name, or volume label syntax is incorrect.";
                    break;
                case 0x007C:
                    sOut = sOut + "The system call level is not correct.";
                    break;
                case 0x007D:
                    sOut = sOut + "The disk has no volume label.";
                    break;
                case 0x007E:
                    sOut = sOut + "The specified module could not be found.";
                    break;
                case 0x007F:
                    sOut = sOut + "The specified procedure could not be found.";
                    break;
                // Worked example: 0x0080 is decimal 128, giving "Windows Std Error - There are no
                // child processes to wait for." Because the label is an int constant, 128 and
                // 0x0080 are the same case.
                case 0x0080:
                    sOut = sOut + "There are no child processes to wait for.";
                    break;
                case 0x0081:
                    sOut = sOut + "The %1 application cannot be run in Win32 mode.";
                    break;
                case 0x0082:
                    sOut = sOut + "Attempt to use a file handle to an open disk partition for an operation other than raw disk I/O.";
                    break;
                case 0x0083:
                    sOut = sOut + "An attempt was made to move the file pointer before the beginning of the file.";
                    break;
                case 0x0084:
                    sOut = sOut + "The file pointer cannot be set on the specified device or file.";
                    break;
                // Labels 0x0085 through 0x008F describe JOIN or SUBST drive mappings. Each has its
                // own wording, so every code in this stretch still returns a distinct sentence.
                case 0x0085:
                    sOut = sOut + "A JOIN or SUBST command cannot be used for a drive that contains previously joined drives.";
                    break;
                case 0x0086:
                    sOut = sOut + "An attempt was made to use a JOIN or SUBST command on a drive that has already been joined.";
                    break;
                case 0x0087:
                    sOut = sOut + "An attempt was made to use a JOIN or SUBST command on a drive that has already been substituted.";
                    break;
                case 0x0088:
                    sOut = sOut + "The system tried to delete the JOIN of a drive that is not joined.";
                    break;
                case 0x0089:
                    sOut = sOut + "The system tried to delete the substitution of a drive that is not substituted.";
                    break;
                case 0x008A:
                    sOut = sOut + "The system tried to join a drive to a directory on a joined drive.";
                    break;
                case 0x008B:
                    sOut = sOut + "The system tried to substitute a drive to a directory on a substituted drive.";
                    break;
                case 0x008C:
                    sOut = sOut + "The system tried to join a drive to a directory on a substituted drive.";
                    break;
                case 0x008D:
                    sOut = sOut + "The system tried to SUBST a drive to a directory on a joined drive.";
                    break;
                case 0x008E:
                    sOut = sOut + "The system cannot perform a JOIN or SUBST at this time.";
                    break;
                case 0x008F:
                    sOut = sOut + "The system cannot join or substitute a drive to or for a directory on the same drive.";
                    break;
                case 0x0090:
                    sOut = sOut + "The directory is not a subdirectory of the root directory.";
                    break;
                case 0x0091:
                    sOut = sOut + "The directory is not empty.";
                    break;
                case 0x0092:
                    sOut = sOut + "The path specified is being used in a substitute.";
                    break;
                case 0x0093:
                    sOut = sOut + "Not enough resources are available to process this command.";
                    break;
                case 0x0094:
                    sOut = sOut + "The path specified cannot be used at this time.";
                    break;
                // 0x0095 (149) is another JOIN/SUBST message, placed apart from the 0x0085 to
                // 0x008F group. It follows the path and resource messages at 0x0090 to 0x0094.
                case 0x0095:
                    sOut = sOut + "An attempt was made to join or substitute a drive for which a directory on the drive is the target of a previous substitute.";
                    break;
                case 0x0096:
                    sOut = sOut + "System trace information was not specified in your CONFIG.SYS file, or tracing is disallowed.";
                    break;
                case 0x0097:
                    sOut = sOut + "The number of specified semaphore events for DosMuxSemWait is not correct.";
                    break;
                case 0x0098:
                    sOut = sOut + "DosMuxSemWait did not execute; too many semaphores are already set.";
                    break;
                case 0x0099:
                    sOut = sOut + "The DosMuxSemWait list is not correct.";
                    break;
                case 0x009A:
                    sOut = sOut + "The volume label you entered exceeds the label character limit of the target file system.";
                    break;
                case 0x009B:
                    sOut = sOut + "Cannot create another thread.";
                    break;
                case 0x009C:
                    sOut = sOut + "The recipient process has refused the signal.";
                    break;
                case 0x009D:
                    sOut = sOut + "The segment is already discarded and cannot be locked.";
                    break;
                case 0x009E:
                    sOut = sOut + "The segment is already unlocked.";
                    break;
                case 0x009F:
                    sOut = sOut + "The address for the thread ID is not correct.";
                    break;
                // 0x00A0 (160) and 0x0057 (87) both report bad arguments, but in different words,
                // so a single string check does not catch both.
                case 0x00A0:
                    sOut = sOut + "One or more arguments are not correct.";
                    break;
                case 0x00A1:
                    sOut = sOut + "The specified path is invalid.";
                    break;
                case 0x00A2:
                    sOut = sOut + "A signal is already pending.";
                    break;
                // From 0x00A3 to 0x00B5 the labels with sentences are scattered: 0x00A4, 0x00A7,
                // 0x00AA, 0x00AB, 0x00AD, 0x00AE and 0x00B4 have text, while each value between
                // them is in the empty group.
                case 0x00A4:
                    sOut = sOut + "No more threads can be created in the system.";
                    break;
                case 0x00A7:
                    sOut = sOut + "Unable to lock a region of a file.";
                    break;
                case 0x00AA:
                    sOut = sOut + "The requested resource is in use.";
                    break;
                case 0x00AB:
                    sOut = sOut + "Device's command support detection is in progress.";
                    break;
                case 0x00AD:
                    sOut = sOut + "A lock request was not outstanding for the supplied cancel region.";
                    break;
                case 0x00AE:
                    sOut = sOut + "The file system does not support atomic changes to the lock type.";
                    break;
                case 0x00B4:
                    sOut = sOut + "The system detected a segment number that was not correct.";
                    break;
                // The sentence "The operating system cannot run %1." is shared by ten codes:
                // 0x00B6, 0x00BC, 0x00BD, 0x00BE, 0x00C0, 0x00C2, 0x00C3, 0x00C6, 0x00C9 and
                // 0x00CA. The returned text therefore cannot be turned back into a single code, so
                // keep the number when it matters.
                case 0x00B6:
                    sOut = sOut + "The operating system cannot run %1.";
                    break;
                case 0x00B7:
                    sOut = sOut + "Cannot create a file when that file already exists.";
                    break;
                case 0x00BA:
                    sOut = sOut + "The flag passed is not correct.";
                    break;
                case 0x00BB:
                    sOut = sOut + "The specified system semaphore name was not found.";
                    break;
                case 0x00BC:
                    sOut = sOut + "The operating system cannot run %1.";
                    break;
                case 0x00BD:
                    sOut = sOut + "The operating system cannot run %1.";
                    break;
                case 0x00BE:
                    sOut = sOut + "The operating system cannot run %1.";
                    break;
                case 0x00BF:
                    sOut = sOut + "Cannot run %1 in Win32 mode.";
                    break;
                case 0x00C0:
                    sOut = sOut + "The operating system cannot run %1.";
                    break;
                // Worked example: 0x00C1 is decimal 193. Passing 193 returns the prefix plus "%1
                // is not a valid Win32 application.", with %1 left as written.
                case 0x00C1:
                    sOut = sOut + "%1 is not a valid Win32 application.";
                    break;
                case 0x00C2:
                    sOut = sOut + "The operating system cannot run %1.";
                    break;
                case 0x00C3:
                    sOut = sOut + "The operating system cannot run %1.";
                    break;
                case 0x00C4:
                    sOut = sOut + "The operating system cannot run this application program.";
                    break;
                case 0x00C5:
                    sOut = sOut + "The operating system is not presently configured to run this application.";
                    break;
                case 0x00C6:
                    sOut = sOut + "The operating system cannot run %1.";
                    break;
                // 0x00C7 returns the same sentence as 0x00C4, another pair of codes that the text
                // alone does not separate.
                case 0x00C7:
                    sOut = sOut + "The operating system cannot run this application program.";
                    break;
                // 0x00C8 (200) mentions a 64K code segment. That figure is only part of the
                // message text; the method uses it in no calculation.
                case 0x00C8:
                    sOut = sOut + "The code segment cannot be greater than or equal to 64K.";
                    break;
                case 0x00C9:
                    sOut = sOut + "The operating system cannot run %1.";
                    break;
                case 0x00CA:
                    sOut = sOut + "The operating system cannot run %1.";
                    break;
                case 0x00CB:
                    sOut = sOut + "The system could not find the environment option that was entered.";
                    break;
                case 0x00CD:
                    sOut = sOut + "No process in the command subtree has a signal handler.";
                    break;
                case 0x00CE:
                    sOut = sOut + "The filename or extension is too long.";
                    break;
                case 0x00CF:
                    sOut = sOut + "The ring 2 stack is in use.";
                    break;
                case 0x00D0:
                    sOut = sOut + "The global filename characters, * or ?, are entered incorrectly or too many global filename characters are specified.";
                    break;
                case 0x00D1:
                    sOut = sOut + "The signal being posted is not correct.";
                    break;
                case 0x00D2:
                    sOut = sOut + "The signal handler cannot be set.";
                    break;
                case 0x00D4:
                    sOut = sOut + "The segment is locked and cannot be reallocated.";
                    break;
                case 0x00D6:
                    sOut = sOut + "Too many dynamic-link modules are attached to this program or dynamic-link module.";
                    break;
                case 0x00D7:
                    sOut = sOut + "Cannot nest calls to LoadModule.";
                    break;
                // 0x00D8 (216) follows the empty 0x00D5 and belongs to a short run that starts at
                // 0x00D6. Like several other entries, it keeps %1 unreplaced, here inside a
                // two-sentence message.
                case 0x00D8:
                    sOut = sOut + "This version of %1 is not compatible with the version of Windows you're running. Check your computer's system information and then contact the software publisher.";
                    break;
                case 0x00D9:
                    sOut = sOut + "The image file %1 is signed, unable to modify.";
                    break;
                case 0x00DA:
                    sOut = sOut + "The image file %1 is strong signed, unable to modify.";
                    break;
                // 0x00DB (219) is empty, so sentences resume here at 0x00DC and run to 0x00E2
                // (226) before the next empty pair, 0x00E3 and 0x00E4.
                case 0x00DC:
                    sOut = sOut + "This file is checked out or locked for editing by another user.";
                    break;
                case 0x00DD:
                    sOut = sOut + "The file must be checked out before saving changes.";
                    break;
                case 0x00DE:
                    sOut = sOut + "The file type being saved or retrieved has been blocked.";
                    break;
                case 0x00DF:
                    sOut = sOut + "The file size exceeds the limit allowed and cannot be saved.";
                    break;
                case 0x00E0:
                    sOut = sOut + "Access Denied. Before opening files in this location, you must first add the web site to your trusted sites list, browse to the web site, and select the option to login automatically.";
                    break;
                case 0x00E1:
                    sOut = sOut + "Operation did not complete successfully because the file contains a virus or potentially unwanted software.";
                    break;
                case 0x00E2:
                    sOut = sOut + "This file contains a virus or potentially unwanted software and cannot be opened. Due to the nature of this virus or potentially unwanted software, the file has been removed from this location.";
                    break;
                // The pipe messages run from 0x00E5 to 0x00EA (229 to 234), and 0x00EB to 0x00EF
                // are empty.
                case 0x00E5:
                    sOut = sOut + "The pipe is local.";
                    break;
                case 0x00E6:
                    sOut = sOut + "The pipe state is invalid.";
                    break;
                case 0x00E7:
                    sOut = sOut + "All pipe instances are busy.";
                    break;
                case 0x00E8:
                    sOut = sOut + "The pipe is being closed.";
                    break;
                case 0x00E9:
                    sOut = sOut + "No process is on the other end of the pipe.";
                    break;
                // 0x00EA (234) reads "More data is available." while 0x0103 (259) reads "No more
                // data is available."; the two are easy to confuse in text but come from separate
                // codes.
                case 0x00EA:
                    sOut = sOut + "More data is available.";
                    break;
                // 0x00F0 (240) stands alone: every value from 0x00F1 to 0x00FD (241 to 253) is in
                // the empty group, and sentences return at 0x00FE.
                case 0x00F0:
                    sOut = sOut + "The session was canceled.";
                    break;
                case 0x00FE:
                    sOut = sOut + "The specified extended attribute name was invalid.";
                    break;
                case 0x00FF:
                    sOut = sOut + "The extended attributes are inconsistent.";
                    break;
                // 0x0102 (258) is the first label above 0x00FF (255). The int parameter covers
                // these larger codes in the same way, and 0x0100 and 0x0101 in between are empty.
                case 0x0102:
                    sOut = sOut + "The wait operation timed out.";
                    break;
                case 0x0103:
                    sOut = sOut + "No more data is available.";
                    break;
                // 0x010A and 0x010B (266 and 267) follow the empty span 0x0104 to 0x0109.
                case 0x010A:
                    sOut = sOut + "The copy functions cannot be used.";
                    break;
                case 0x010B:
                    sOut = sOut + "The directory name is invalid.";
                    break;
                case 0x0113:
                    sOut = sOut + "The extended attributes did not fit in the buffer.";
                    break;
                case 0x0114:
                    sOut = sOut + "The extended attribute file on the mounted file system is corrupt.";
                    break;
                case 0x0115:
                    sOut = sOut + "The extended attribute table file is full.";
                    break;
                case 0x0116:
                    sOut = sOut + "The specified extended attribute handle is invalid.";
                    break;
                // 0x011A (282) has a sentence, but its neighbours 0x0117 to 0x0119 and 0x011B to
                // 0x011F are empty. So is everything from 0x0121 to 0x0129 after 0x0120.
                case 0x011A:
                    sOut = sOut + "The mounted file system does not support extended attributes.";
                    break;
                case 0x0120:
                    sOut = sOut + "Attempt to release mutex not owned by caller.";
                    break;
                // A dense run starts at 0x012A (298) and continues without gaps to 0x0144 (324),
                // mostly file-system, volume and device messages.
                case 0x012A:
                    sOut = sOut + "Too many posts were made to a semaphore.";
                    break;
                case 0x012B:
                    sOut = sOut + "Only part of a ReadProcessMemory or WriteProcessMemory request was completed.";
                    break;
                case 0x012C:
                    sOut = sOut + "The oplock request is denied.";
                    break;
                case 0x012D:
                    sOut = sOut + "An invalid oplock acknowledgment was received by the system.";
                    break;
                case 0x012E:
                    sOut = sOut + "The volume is too fragmented to complete this operation.";
                    break;
                case 0x012F:
                    sOut = sOut + "The file cannot be opened because it is in the process of being deleted.";
                    break;
                case 0x0130:
                    sOut = sOut + "Short name settings may not be changed on this volume due to the global registry setting.";
                    break;
                case 0x0131:
                    sOut = sOut + "Short names are not enabled on this volume.";
                    break;
                case 0x0132:
                    sOut = sOut + "The security stream for the given volume is in an inconsistent state. Please run CHKDSK on the volume.";
                    break;
                case 0x0133:
                    sOut = sOut + "A requested file lock operation cannot be processed due to an invalid byte range.";
                    break;
                case 0x0134:
                    sOut = sOut + "The subsystem needed to support the image type is not present.";
                    break;
                case 0x0135:
                    sOut = sOut + "The specified file already has a notification GUID associated with it.";
                    break;
                case 0x0136:
                    sOut = sOut + "An invalid exception handler routine has been detected.";
                    break;
                case 0x0137:
                    sOut = sOut + "Duplicate privileges were specified for the token.";
                    break;
                // Worked example: 0x0137 is decimal 311 and returns the prefix plus "Duplicate
                // privileges were specified for the token."
                case 0x0138:
                    sOut = sOut + "No ranges for the specified operation were able to be processed.";
                    break;
                case 0x0139:
                    sOut = sOut + "Operation is not allowed on a file system internal file.";
                    break;
                case 0x013A:
                    sOut = sOut + "The physical resources of this disk have been exhausted.";
                    break;
                case 0x013B:
                    sOut = sOut + "The token representing the data is invalid.";
                    break;
                case 0x013C:
                    sOut = sOut + "The device does not support the command feature.";
                    break;
                // This sentence carries "0x%1" and "%2" literally. The method inserts neither the
                // message number nor the file name, so the caller sees the tokens as written.
                case 0x013D:
                    sOut = sOut + "The system cannot find message text for message number 0x%1 in the message file for %2.";
                    break;
                case 0x013E:
                    sOut = sOut + "The scope specified was not found.";
                    break;
                case 0x013F:
                    sOut = sOut + "The Central Access Policy specified is not defined on the target machine.";
                    break;
                case 0x0140:
                    sOut = sOut + "The Central Access Policy obtained from Active Directory is invalid.";
                    break;
                // Mostly device-level messages cluster from 0x0141 to 0x014B (321 to 331),
                // covering reachability, resources, alignment and command paths.
                case 0x0141:
                    sOut = sOut + "The device is unreachable.";
                    break;
                case 0x0142:
                    sOut = sOut + "The target device has insufficient resources to complete the operation.";
                    break;
                case 0x0143:
                    sOut = sOut + "A data integrity checksum error occurred. Data in the file stream is corrupt.";
                    break;
                case 0x0144:
                    sOut = sOut + "An attempt was made to modify both a KERNEL and normal Extended Attribute (EA) in the same operation.";
                    break;
                // 0x0145 (325) is empty. Sentences continue from 0x0146 through 0x0151 (326 to
                // 337), and then 0x0152 to 0x015D (338 to 349) are empty.
                case 0x0146:
                    sOut = sOut + "Device does not support file-level TRIM.";
                    break;
                case 0x0147:
                    sOut = sOut + "The command specified a data offset that does not align to the device's granularity/alignment.";
                    break;
                case 0x0148:
                    sOut = sOut + "The command specified an invalid field in its parameter list.";
                    break;
                case 0x0149:
                    sOut = sOut + "An operation is currently in progress with the device.";
                    break;
                case 0x014A:
                    sOut = sOut + "An attempt was made to send down the command via an invalid path to the target device.";
                    break;
                case 0x014B:
                    sOut = sOut + "The command specified a number of descriptors that exceeded the maximum supported by the device.";
                    break;
                case 0x014C:
                    sOut = sOut + "Scrub is disabled on the specified file.";
                    break;
                case 0x014D:
                    sOut = sOut + "The storage device does not provide redundancy.";
                    break;
                case 0x014E:
                    sOut = sOut + "An operation is not supported on a resident file.";
                    break;
                case 0x014F:
                    sOut = sOut + "An operation is not supported on a compressed file.";
                    break;
                case 0x0150:
                    sOut = sOut + "An operation is not supported on a directory.";
                    break;
                case 0x0151:
                    sOut = sOut + "The specified copy of the requested data could not be read.";
                    break;
                // The shutdown and session messages form a short run, 0x015E to 0x0161 (350 to
                // 353). All 46 values that follow, 0x0162 to 0x018F (354 to 399), sit in the empty
                // group.
                case 0x015E:
                    sOut = sOut + "No action was taken as a system reboot is required.";
                    break;
                case 0x015F:
                    sOut = sOut + "The shutdown operation failed.";
                    break;
                case 0x0160:
                    sOut = sOut + "The restart operation failed.";
                    break;
                case 0x0161:
                    sOut = sOut + "The maximum number of sessions has been reached.";
                    break;
                // The background-mode messages cover 0x0190 to 0x0193 (400 to 403). Together with
                // the empty group, this means every value from 1 through 403 has a case label of
                // its own.
                case 0x0190:
                    sOut = sOut + "The thread is already in background processing mode.";
                    break;
                case 0x0191:
                    sOut = sOut + "The thread is not in background processing mode.";
                    break;
                case 0x0192:
                    sOut = sOut + "The process is already in background processing mode.";
                    break;
                case 0x0193:
                    sOut = sOut + "The process is not in background processing mode.";
                    break;
                // 0x01E7 (487) is the highest label. Values 0x0194 to 0x01E6 (404 to 486) have no
                // label at all, so, like any code above 487, they take the no-match path and
                // return the bare prefix.
                case 0x01E7:
                    sOut = sOut + "Attempt to access invalid address.";
                    break;
                // This stacked group lists codes that have no sentence. Every label here falls
                // through to the single break at its end, leaving sOut as the bare prefix.
                // Together with the labelled cases above, it fills every gap between 1 and 0x018F
                // (399), so each of those values reaches some label. To give one of these codes a
                // sentence, delete it from this group and add its own case with an append and a
                // break.
                case 0x0023:
                case 0x0025:
                case 0x0028:
                case 0x0029:
                case 0x002A:
                case 0x002B:
                case 0x002C:
                case 0x002D:
                case 0x002E:
                case 0x002F:
                case 0x0030:
                case 0x0031:
                case 0x0049:
                case 0x004A:
                case 0x004B:
                case 0x004C:
                case 0x004D:
                case 0x004E:
                case 0x004F:
                case 0x0051:
                // Unlike the main table, this group is sorted by value. New entries can go
                // anywhere, but a value may label only one case in the switch.
                case 0x005A:
                case 0x005B:
                case 0x005C:
                case 0x005D:
                case 0x005E:
                case 0x005F:
                case 0x0060:
                case 0x0061:
                case 0x0062:
                case 0x0063:
                case 0x0073:
                case 0x0074:
                case 0x00A3:
                case 0x00A5:
                case 0x00A6:
                case 0x00A8:
                case 0x00A9:
                case 0x00AC:
                case 0x00AF:
                case 0x00B0:
                case 0x00B1:
                case 0x00B2:
                case 0x00B3:
                case 0x00B5:
                case 0x00B8:
                case 0x00B9:
                case 0x00CC:
                case 0x00D3:
                case 0x00D5:
                case 0x00DB:
                case 0x00E3:
                case 0x00E4:
                case 0x00EB:
                case 0x00EC:
                case 0x00ED:
                case 0x00EE:
                case 0x00EF:
                case 0x00F1:
                case 0x00F2:
                case 0x00F3:
                case 0x00F4:
                case 0x00F5:
                case 0x00F6:
                case 0x00F7:
                case 0x00F8:
                case 0x00F9:
                case 0x00FA:
                case 0x00FB:
                case 0x00FC:
                case 0x00FD:
                // 0x0100 and 0x0101 (256 and 257) sit between the sentences for 0x00FF and 0x0102.
                case 0x0100:
                case 0x0101:
                case 0x0104:
                case 0x0105:
                case 0x0106:
                case 0x0107:
                case 0x0108:
                case 0x0109:
                case 0x010C:
                case 0x010D:
                case 0x010E:
                case 0x010F:
                case 0x0110:
                case 0x0111:
                case 0x0112:
                // 0x0117 to 0x0119, 0x011B to 0x011F and 0x0121 to 0x0129 are the empty neighbours
                // of 0x011A and 0x0120 in the main table.
                case 0x0117:
                case 0x0118:
                case 0x0119:
                case 0x011B:
                case 0x011C:
                case 0x011D:
                case 0x011E:
                case 0x011F:
                case 0x0121:
                case 0x0122:
                case 0x0123:
                case 0x0124:
                case 0x0125:
                case 0x0126:
                case 0x0127:
                case 0x0128:
                case 0x0129:
                case 0x0145:
                case 0x0152:
                case 0x0153:
                case 0x0154:
                case 0x0155:
                case 0x0156:
                case 0x0157:
                case 0x0158:
                case 0x0159:
                case 0x015A:
                case 0x015B:
                case 0x015C:
                case 0x015D:
                // From here to the end of the group, the labels are the 46 consecutive values
                // 0x0162 to 0x018F (354 to 399).
                case 0x0162:
                case 0x0163:
                case 0x0164:
                case 0x0165:
                case 0x0166:
                case 0x0167:
                case 0x0168:
                case 0x0169:
                case 0x016A:
                case 0x016B:
                case 0x016C:
                case 0x016D:
                case 0x016E:
                case 0x016F:
                case 0x0170:
                case 0x0171:
                case 0x0172:
                case 0x0173:
                case 0x0174:
                case 0x0175:
                case 0x0176:
                case 0x0177:
                // A value removed from this list would still return only the prefix, because a
                // value with no label takes the same path. The list simply makes the empty result
                // explicit for each code.
                case 0x0178:
                case 0x0179:
                case 0x017A:
                case 0x017B:
                case 0x017C:
                case 0x017D:
                case 0x017E:
                case 0x017F:
                case 0x0180:
                case 0x0181:
                case 0x0182:
                case 0x0183:
                case 0x0184:
                case 0x0185:
                case 0x0186:
                case 0x0187:
                case 0x0188:
                case 0x0189:
                case 0x018A:
                case 0x018B:
                case 0x018C:
                case 0x018D:
                case 0x018E:
                case 0x018F:
                    // This break ends the group without appending. A listed code therefore gets
                    // the same string as a value with no label, such as 0x0194 or 1000. Neither
                    // path throws, and the returned text alone does not show which of the two
                    // paths was taken.
                    break;
            }
            // sOut holds either "Windows Std Error - " alone or that prefix followed by exactly
            // one sentence. No branch appends twice, because every case that appends ends in break
            // before the next label.
            return sOut;
        }
    }
}
