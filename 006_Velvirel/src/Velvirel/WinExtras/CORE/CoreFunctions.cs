using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using CoreInterop;

namespace Velvirel.WinExtras.CORE
{
    /// <summary>
    /// Every method here forwards its arguments unchanged to the matching ProcessArchitectureProbe
    /// member and returns its result without checks. Call-order rules such as pre-initialisation,
    /// Initialise, InitialisationReady and Uninitialise are therefore enforced only by the engine.
    /// The nested types define the data shapes passed to and from it.
    /// </summary>
    public class CoreFunctions
    {
        #region Functions

        /////////////////////////////////////////////////////////////////////////
        // Core_Initialisation.h
        // Functions
        //
        /// <summary>
        /// Returns a loaded string from the resource file
        /// </summary>
        /// <param name="StrID">The id number of the string to return</param>
        /// <param name="AppID">If the interface DLL has defined this for any of the Core strings, then
        /// this should be the ApplicationID value.  Otherwise, set to -1 to gather a standard Core value</param>
        /// <returns>The string from the resource file</returns>
        public static string CORE_Get_S(int StrID, int AppID = -1)
        {
            // AppID -1 asks for the standard Core string. Any other value selects strings the
            // interface registered under that application ID.
            return ProcessArchitectureProbe.CORE_Get_S(StrID, AppID);
        }

        /// <summary>
        /// Provides a list of strings id pairs that would be loaded onto the
        /// CORE system from the application. Most strings are taken from the
        /// core but any strings the calling application needs should be provided
        /// in this function.
        /// Useful if the app has it's own resource object that can pass in a string
        /// with a given ID.
        /// This should be done until CORE_InitialisationReady is called
        /// </summary>
        /// <param name="StringList">A pointer to a list having CORE_STRING_ID_LIST objects as members</param>
        /// <param name="AppID">Optional, but if provided this will enable custom unique handling of returns</param>
        public static CORE_RETURN CORE_LoadAppStrings(IntPtr StringList, int AppID)
        {
            // StringList is an unmanaged pointer, so the caller owns the memory it points to and
            // must keep it valid for the duration of the call.
            return ProcessArchitectureProbe.CORE_LoadAppStrings(StringList, AppID);
        }

        /// <summary>
        /// This should be called on the mainthread, before calling the core initialisaion.  This is to allow the PPU mechanism to
        /// be initiated for use, as long as safe mode is not requested.
        /// </summary>
        /// <param name="PPU_Url">URL for the PPUs to be gathered from, nulltr for default</param>
        /// <returns>Core return value</returns>
        public static CORE_RETURN CORE_MainThread_PreInitialisation(string PPU_Url)
        {
            // The doc comment marks this as a main-thread call made before CORE_Initialise.
            // Calling it later or off the main thread is outside what the comment allows.
            return ProcessArchitectureProbe.CORE_MainThread_PreInitialisation(PPU_Url);
        }

        /// <summary>
        /// Do the first initialisation of the Core library.  This parses the FDT file and loads it's
        /// groups and tests.  It also reads in and gathers the information of loaded language pack.  It should
        /// only be called once per use.  It should be called ahead of any other use.
        /// </summary>
        /// <param name="pParams">The parameters required for initialising the core</param>
        /// <param name="ppError">If an error occurs here, then it will have the details</param>
        /// <returns>Core error code</returns>
        public static CORE_RETURN CORE_Initialise(ref CORE_INIT_PARAMS pParams, out IntPtr ppError)
        {
            // ppError is an out pointer filled on failure. It is an unmanaged address, so reading
            // it needs marshalling by the caller.
            return ProcessArchitectureProbe.CORE_Initialise(ref pParams, out ppError);
        }

        /// <summary>
        /// This function will shutdown the core and ensure that it shuts down cleanly.
        /// It should be called from the mainthread after a call to CORE_CheckForShutdown
        /// returns a TRUE value
        /// </summary>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_Uninitialise()
        {
            // Pair with CORE_CheckForShutdown: call this only after that returns true, and on the
            // main thread.
            return ProcessArchitectureProbe.CORE_Uninitialise();
        }

        /// <summary>
        /// This function checks if the Core wishes to shutdown the application
        /// </summary>
        /// <returns>True or False, indicating if the core wants to shutdown the application</returns>
        public static Boolean CORE_CheckForShutdown()
        {
            return ProcessArchitectureProbe.CORE_CheckForShutdown();
        }

        /// <summary>
        /// This function will do all the loading of the diagnostic packages.  It also requires a percentage
        /// callback handler function to report back ongoing loading process.  It assumes it should include ALL 
        /// groups, not just simple groups.  And when a group is loaded by this function, the desired call would 
        /// be CORE_InitialisationReady, at the same time.  The list of groups is only used to request which source
        /// packages in the application should be loaded, not which groups in the packages themselves.
        /// </summary>
        /// <param name="fpPercentCallback">A function pointer giving a percent complete callback. Can be null</param>
        /// <param name="GroupList">The list of groups</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_LoadDiagnostics(CORE_PERCENT_CALLBACK_HANDLER fpPercentCallback, List<CORE_SIMPLE_GROUP_LIST> GroupList)
        {
            // The delegate passed here must stay referenced until loading finishes, because the
            // engine reports progress through it asynchronously.
            return ProcessArchitectureProbe.CORE_LoadDiagnostics(fpPercentCallback, GroupList);
        }

        /// <summary>
        /// This function signifies to the Core that the initialisation on the interface application is complete,
        /// and the Core may proceed with it's last initialisation stages
        /// </summary>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_InitialisationReady()
        {
            return ProcessArchitectureProbe.CORE_InitialisationReady();
        }

        /// <summary>
        /// This should be called after all the loading of the diagnostic packages and groups are completed.
        /// It should be used to allow some additional groups to gather some configuration settings.
        /// </summary>
        /// <param name="TestCount">The number of gather tests that will be run</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_StartPostInitialisationProcesses(out ushort TestCount)
        {
            // TestCount is an out parameter, so it is always assigned on return, even when the
            // result code is an error.
            return ProcessArchitectureProbe.CORE_StartPostInitialisationProcesses(out TestCount);
        }

        /// <summary>
        /// Returns a list of nodes with a NodeType of CORE_GROUP_ID for all the groups loaded from the FDT file.
        /// This can be called at any time to return the currently loaded FDT file.
        /// Only the display groups are returned, hidden/undefined groups ignored
        /// </summary>
        /// <param name="ppReturn">A pointer to the list structure object that will be filled by the library</param>
        public static CORE_RETURN CORE_GetLoadedGroups(ref List<CORE_NODE> ppReturn)
        {
            return ProcessArchitectureProbe.CORE_GetLoadedGroups(ref ppReturn);
        }

        /// <summary>
        /// Returns a full node with as many child nodes as are required
        /// </summary>
        /// <param name="ppReturnNode">Node with reference information</param>
        /// <param name="GroupID">Group ID of the node that is required</param>
        /// <param name="DeviceID">Device ID of the node that is required</param>
        /// <param name="TestID">Test ID of the node that is required</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GetNode(ref CORE_NODE ppReturnNode, short GroupID, short DeviceID = -1, short TestID = -1)
        {
            // The -1 defaults ask for the whole group (DeviceID -1) or the whole device (TestID
            // -1). A specific ID narrows the node returned.
            return ProcessArchitectureProbe.CORE_GetNode(ref ppReturnNode, GroupID, DeviceID, TestID);
        }

        /// <summary>
        /// This function is able to return a summary result of the specified group/device combination
        /// </summary>
        /// <param name="pSummaryResult">A pointer to the result type</param>
        /// <param name="GroupID">The Group ID whos summary result is required</param>
        /// <param name="DeviceID">The Device ID whos summary result is required</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GetSummaryResult(ref CORE_RESULT_TYPE pSummaryResult, short GroupID, short DeviceID)
        {
            return ProcessArchitectureProbe.CORE_GetSummaryResult(ref pSummaryResult, GroupID, DeviceID);
        }

        /// <summary>
        /// This function is able to return a list of test results for the specified group and device.
        /// Call it once with TestID set to -1 for a count.  Then with a filled in Results structure and valid pointer
        /// pTestResults set to obtain all the requested results.
        /// </summary>
        /// <param name="TestResults">A pointer to an array of types CORE_TEST_RESULT_STRUCT structures. The caller is responsible for clean up after the call</param>
        /// <param name="GroupID">The requested test group, required</param>
        /// <param name="DeviceID">The requested test device, required</param>
        /// <param name="TestID">Leave blank, or set to -1 for a list of ALL test against the group and device.  Set to a specific value
        /// to gather a single or zero length list of test results </param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GetTestResults(ref List<CORE_TEST_RESULT_STRUCT> TestResults, short GroupID, short DeviceID, short TestID)
        {
            // Pass TestID -1 to get every result for the group and device. A specific ID returns
            // one result or an empty list.
            return ProcessArchitectureProbe.CORE_GetTestResults(ref TestResults, GroupID, DeviceID, TestID);
        }

        /// <summary>
        /// This function will remove a test result from the library for a given group and device. It requires a test ID
        /// so it can not remove an entire groups or test results in a single call.  For each specific result that is to be removed, 
        /// a complete call should be made.  This function will not send a report complete/node update callback on the return.
        /// </summary>
        /// <param name="GroupID">The group ID containing the device and test required</param>
        /// <param name="DeviceID">The device ID containing the test result to remove</param>
        /// <param name="TestID">The test ID to remove the result of</param>
        public static CORE_RETURN CORE_RemoveTestResult(short GroupID, short DeviceID, short TestID)
        {
            // Removes one result per call and sends no node-update callback, so the UI must
            // refresh itself afterwards.
            return ProcessArchitectureProbe.CORE_RemoveTestResult(GroupID, DeviceID, TestID);
        }

        /// <summary>
        /// Clears and resets all test results including group/device/test information,  does not
        /// reset gathered system information
        /// </summary>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_ClearResult()
        {
            return ProcessArchitectureProbe.CORE_ClearResult();
        }

        /// <summary>
        /// Gathers all available information for an entire group, this is equivalent to a call to CORE_GatherInformationGroup
        /// for the group included in the node object. Array elements that have already been gathered will not be gathered again.
        /// </summary>
        /// <param name="pNode">The node containing the group to be gathered</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GatherInformation(CORE_NODE pNode)
        {
            return ProcessArchitectureProbe.CORE_GatherInformation(pNode);
        }

        /// <summary>
        /// This function is able to gather all system information for a group that has a gatherable element. 
        /// It is asynchronous and will handle its own updates when it is finished; should only be called once, will return a failure if called
        /// repeatedly. Array elements that have already been gathered will not be gathered again.
        /// </summary>
        public static CORE_RETURN CORE_GatherInformationGroup(short GroupID)
        {
            // Asynchronous and single-use: per its doc comment, a second call for the same group
            // fails rather than restarting the gather.
            return ProcessArchitectureProbe.CORE_GatherInformationGroup(GroupID);
        }

        /// <summary>
        /// This function is able to gather all system information for all groups that have gatherable elements. 
        /// It is asynchronous and will handle its own updates when it is finished.  Array elements that have already been gathered will not be gathered again.
        /// </summary>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GatherInformation()
        {
            return ProcessArchitectureProbe.CORE_GatherInformation();
        }

        /// <summary>
        /// This is used to gathered a loaded group name string for display
        /// </summary>
        /// <param name="Group">The group ID of the name to gather</param>
        /// <param name="grpStr">The string of the name</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GetGroupNameString(short Group, ref string grpStr)
        {
            return ProcessArchitectureProbe.CORE_GetGroupNameString(Group, ref grpStr);
        }

        /// <summary>
        /// This is used to include additional groups that can not be found in the loaded FDT package.  This
        /// must be called before the CORE_InitialisationReady function returns the in exclude/include in parsing time.
        /// It is a fatal issue if the groups included aren't actually parsed at that time.
        /// </summary>
        /// <param name="GroupList">The list of group ID values to include</param>
        public static CORE_RETURN CORE_AddToGroupIncludeList(ref List<short> GroupList)
        {
            // This must happen before CORE_InitialisationReady parses groups. Its doc comment
            // marks a group that is not parsed by then as fatal.
            return ProcessArchitectureProbe.CORE_AddToGroupIncludeList(ref GroupList);
        }

        /// <summary>
        /// This function will gather a list of loaded group ID values - this function can only
        /// be called after the CORE_InitialisationReady function is called.
        /// </summary>
        /// <param name="GroupList">The list to return the group ID values in</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GatherListOfGroups(ref List<short> GroupList)
        {
            return ProcessArchitectureProbe.CORE_GatherListOfGroups(ref GroupList);
        }

        /// <summary>
        /// This will attempt to match an error code string into a source group and return the relevant test description page.  If
        /// an error code has already been caught for a given test/device or group and device, then this call can provide a summary of the
        /// most likely cause.  There are up to 5 response fields that can be populated.
        /// </summary>
        /// <param name="GroupID">The group containing the error code</param>
        /// <param name="pErrorCode">The error code that has been raised</param>
        /// <param name="pTestDescription">The test description details</param>
        /// <param name="pExtraDescription">'More Details' field information</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GetErrorCodeTestDescription(short GroupID, string pErrorCode, ref string pTestDescription, ref string pExtraDescription, ref List<CORE_TROUBLESHOOTING> pTroubleshootingList)
        {
            return ProcessArchitectureProbe.CORE_GetErrorCodeTestDescription(GroupID, pErrorCode, ref pTestDescription, ref pExtraDescription, ref pTroubleshootingList);
        }

        /// <summary>
        /// This function is able to return a simplistic list of all the groups loaded from the FDT file.  This function is expected to be used
        /// to populate a summary page within the user interface.
        /// </summary>
        /// <param name="pGroupList">The returned list of groups and their id numbers</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GetSimpleGroupList(ref List<CORE_SIMPLE_GROUP_LIST> pGroupList)
        {
            return ProcessArchitectureProbe.CORE_GetSimpleGroupList(ref pGroupList);
        }

        /// <summary>
        /// This function will attempt to gather all groups containing scriptable elements and return an array
        /// </summary>
        /// <param name="pGroupList">The list of group structures</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_CheckForScriptGroups(ref List<CORE_SIMPLE_GROUP_LIST> pGroupList)
        {
            return ProcessArchitectureProbe.CORE_CheckForScriptGroups(ref pGroupList);
        }
        /// <summary>
        /// This function is used by the driver interface or GUI to provide specific audit values into
        /// the core library.  It can only be called after the CORE_InitialisationReady function has been called.
        /// </summary>
        /// <param name="MessageType">The Severity of the message</param>
        /// <param name="pMessage">The message that should be logged</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_LogMessage(CORE_MESSAGE_TYPE MessageType, string pMessage)
        {
            return ProcessArchitectureProbe.CORE_LogMessage(MessageType, pMessage);
        }

        /// <summary>
        /// This function will send a path of a file to the Core layer so it will attempt to remove it 
        /// once it has moved onto the file save as function, if it exists still. Any reasonable file can be sent.
        /// (e.g. WLAN reports)
        /// This function needs to be called after the CORE_InitialisationReady
        /// </summary>
        /// <param name="Filename">The filename and path of the file to be stored</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_RegisterOutputFile(string Filename)
        {
            return ProcessArchitectureProbe.CORE_RegisterOutputFile(Filename);
        }

        /// <summary>
        /// This function will return the name of the Results XML interface which was generated
        /// during initialisation - this function needs to be called after the CORE_InitialisationReady
        /// function has returned
        /// </summary>
        /// <param name="Filename">The string with the filename and full path information</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GetResultsXmlFilename(ref string Filename)
        {
            return ProcessArchitectureProbe.CORE_GetResultsXmlFilename(ref Filename);
        }

        /// <summary>
        /// This function will return a list of tests within a specified group/device combination.  The information returned can be 'hard'
        /// filtered by the specification of the DevicesForCurrentMachine and IncludeHidden parameters.  It can only be called after the
        /// CORE_InitialisationReady function has been called.
        /// </summary>
        /// <param name="pListOfTests">The list of tests to return</param>
        /// <param name="DevicesForCurrentMachine">A hard filter to only return tests applicable for the current machine - can be left blank (this is true)</param>
        /// <param name="IncludeHidden">A hard filter to include/exclude hidden tests.  Can be left blank (this is false)</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GetLoadedTests(ref CORE_TEST_LIST pListOfTests, bool DevicesForCurrentMachine, bool IncludeHidden)
        {
            return ProcessArchitectureProbe.CORE_GetLoadedTests(ref pListOfTests, DevicesForCurrentMachine, IncludeHidden);
        }

        /// <summary>
        /// This function will attempt to convert the parameter test script filename into a format that 
        /// can be understood by the core library
        /// </summary>
        /// <param name="TestScriptPath">The PDSX filename (including path) to convert</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_ConvertTestScriptToList(string TestScriptPath, ref Boolean IsUnique, bool ShowError)
        {
            return ProcessArchitectureProbe.CORE_ConvertTestScriptToList(TestScriptPath, ref IsUnique, ShowError);
        }

        /// <summary>
        /// This function will reset a list of loaded tests from the core library.
        /// </summary>
        /// <param name="ListOfTests">The list of tests to reset from the core library</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_ResetLoadedTests(CORE_TEST_LIST ListOfTests)
        {
            return ProcessArchitectureProbe.CORE_ResetLoadedTests(ListOfTests);
        }

        /// <summary>
        /// This routine will put an entire group in the list of tests to run for the library.  It can only be
        /// called after the library is initialised.  It will also work for an individual device by including the
        /// device ID in the parameters, and also only a specific test
        /// </summary>
        /// <param name="Group">Required - The group to add into the list</param>
        /// <param name="Device">Optional - The device to add</param>
        /// <param name="Test">Optional - The test to add</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_SetSimpleTestList(short Group, short Device = -1, short Test = -1)
        {
            // Device and Test default to -1, meaning the whole group, or the whole device when
            // only the device is given.
            return ProcessArchitectureProbe.CORE_SetSimpleTestList(Group, Device, Test);
        }

        /// <summary>
        /// This routine will save the current test list to file. The core library will access and store
        /// the current running tests for output to file.  It can only be called from the main thread - it
        /// is not thread safe.
        /// </summary>
        /// <param name="pTestScript">The filename, including the PDSX extension of the file</param>
        /// <param name="pInfoName">The TITLE for the file (embedded in the output script information</param>
        /// <param name="pInfoDescription">The DESCRIPTION for the file (embedded in the output script information</param>
        /// <param name="pInfoDuration">The DURATION for the file (embedded in the output script information</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_SaveTestListToScript(string pTestScript, string pInfoName = null, string pInfoDescription = null, string pInfoDuration = null)
        {
            // Per its doc comment this is main-thread only. The three info strings default to
            // null, which leaves those header fields out.
            return ProcessArchitectureProbe.CORE_SaveTestListToScript(pTestScript, pInfoName, pInfoDescription, pInfoDuration);
        }

        /// <summary>
        /// This function will return a list of tests from the core library specifically for the parameters allowed for modification.  This is
        /// normally only during a pre-test sequence that requires specific parameters
        /// </summary>
        /// <param name="ParamsList">The parameter list to include test parameters into</param>
        /// <param name="Group">The group of the test to return parameters for</param>
        /// <param name="Test">The test within the group to return the parameters for</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_PopulateDefaultTestParams(ref List<CORE_TESTLIST_PARAM> ParamsList, UInt16 Group, UInt16 Test)
        {
            return ProcessArchitectureProbe.CORE_PopulateDefaultTestParams(ref ParamsList, Group, Test);
        }

        /// <summary>
        /// This function will allow the return of a descriptive string for a given test parameter input option.  It can only
        /// be called from the API driver interface and only after the core library initialisation has taken place
        /// </summary>
        /// <param name="Group">Required, the group of the test to return the options for</param>
        /// <param name="Test">Required, the test to return the options for</param>
        /// <param name="ParamID">Required, the parameter ID (defined within the FDT file) for the test</param>
        /// <param name="pDescriptionList">An output field containing the description text for each valid parameter selection - can be an empty set</param>
        /// <returns>Core return input</returns>
        public static CORE_RETURN CORE_GetTestParameterDescription(UInt16 Group, UInt16 Test, UInt16 ParamID, ref List<CORE_DESCRIPT_TEXT> pDescriptionList)
        {
            return ProcessArchitectureProbe.CORE_GetTestParameterDescription(Group, Test, ParamID, ref pDescriptionList);
        }

        /// <summary>
        /// This function will request a specific proposed change to a parameter within a test.  It is only use from a
        /// driver interface application, and only once the core library is initialised. It should also only be used as part of a 
        /// pre-test confirmation sequence for specific tests.
        /// </summary>
        /// <param name="Group">Required, the group of the test to set the parameter value of</param>
        /// <param name="Test">Required, the test to set the parameter value of</param>
        /// <param name="pNode">Required, the specific parameter to change</param>
        /// <param name="pProposed">Required, the proposed next parameter value to set the change to</param>
        /// <param name="Error">Required, a pointer to a string containing information if the call has failed</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_SetTestParameter(UInt16 Group, UInt16 Test, IntPtr pNode, string pProposed, ref string Error)
        {
            return ProcessArchitectureProbe.CORE_SetTestParameter(Group, Test, pNode, pProposed, ref Error);
        }

        /// <summary>
        /// This function is called to start testing. It will initiate a start testing thread.  The function call can return a
        /// count of the number of tests being run.  Please note, this is not yet a reliable mechanism.
        /// </summary>
        /// <param name="pTestCount">A pointer to store the amount of test in the test run</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_StartTesting(out ushort pTestCount)
        {
            // pTestCount is an out value. Its doc comment marks the count as not yet reliable, so
            // do not size work on it.
            return ProcessArchitectureProbe.CORE_StartTesting(out pTestCount);
        }

        /// <summary>
        /// A mechanism to abort a test once a testing thread has been started
        /// </summary>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_AbortTesting()
        {
            return ProcessArchitectureProbe.CORE_AbortTesting();
        }

        /// <summary>
        /// This function will skip the currently running test
        /// </summary>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_SkipTest()
        {
            return ProcessArchitectureProbe.CORE_SkipTest();
        }

        /// <summary>
        /// This function will open an external test script file to collect all the header information that can
        /// be included inside the test script file.  User interfaces will provide a browse function for a test script,
        /// and then pass that filename into this function in order to read back all the information of the PDSX header
        /// </summary>
        /// <param name="pTestScript">The full path and filename of the test script file</param>
        /// <param name="pScriptDetails">The resulting test script header information</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_ReadTestScriptDetails(string pTestScript, ref CORE_TESTSCRIPT_INFO pScriptDetails)
        {
            return ProcessArchitectureProbe.CORE_ReadTestScriptDetails(pTestScript, ref pScriptDetails);
        }

        /// <summary>
        /// This function will request a PDF report be generated to the specified filename.  If any error occurs, a dialog will be displayed to the user
        /// </summary>
        /// <param name="pFilename">The filename for the created PDF to be saved to</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_CreatePDFReport(string pFilename)
        {
            return ProcessArchitectureProbe.CORE_CreatePDFReport(pFilename);
        }

        /// <summary>
        /// This function will open a pdf file and open the browser dialog window in the default browser mode.  It will
        /// attempt to open the PDF at the title page if that information has also been sent
        /// </summary>
        /// <param name="pFilename">The fully named file with path information to open</param>
        /// <param name="pTitle">The title of the report - used for the title of the browser</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_ShowPDFDialog(string pFilename, String pTitle)
        {
            return ProcessArchitectureProbe.CORE_ShowPDFDialog(pFilename, pTitle);
        }

        /// <summary>
        /// This function will attempt to generate a system information XML file in the filename specified.  It assumes that
        /// the library has already loaded and run the tests, and is capable of collecting and analysing system information
        /// </summary>
        /// <param name="pFilename">The filename the SXML file should be saved to - including the full path</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_CreateSystemXml(string pFilename)
        {
            return ProcessArchitectureProbe.CORE_CreateSystemXml(pFilename);
        }

        /// <summary>
        /// This function will force the core app to report a fault, it can only be called from within the interface driver application. Calling this function
        /// will automatically cause the core app to exit.
        /// </summary>
        /// <param name="Severity">The severity of the fault</param>
        /// <param name="pFunctionError">The reason for calling the fault function</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_FaultReport(CORE_FAULT_SEVERITY Severity, string pFunctionError)
        {
            // Per its doc comment, the application exits after this call, so nothing placed after
            // it in the caller should be relied on to run.
            return ProcessArchitectureProbe.CORE_FaultReport(Severity, pFunctionError);
        }

        /// <summary>
        /// This function will attempt request a copy of the Core global configuration file structure.  It can only
        /// be called from the interface driver application, and will only be valid after the initialsation functions
        /// have been completed
        /// </summary>
        /// <param name="pCfg">The output configuration from the config file</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GetCfgSettings(ref CORE_CFG_SETTINGS pCfg)
        {
            return ProcessArchitectureProbe.CORE_GetCfgSettings(ref pCfg);
        }

        /// <summary>
        /// This function can be called by the interface application to add additional configuration contents that will appear in the
        /// pre-defined scripts list.  It may be called to or subsequently removed using the CORE_DeleteFromPredefinedTestList function to
        /// reset the list of pre-defined tests.
        /// </summary>
        /// <param name="Filename">The filename to add</param>
        /// <param name="Name">The title of the test list</param>
        /// <param name="Description">The description of the test list</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_AddToPredefinedTestList(string Filename = "", string Name = "", string Description = "")
        {
            return ProcessArchitectureProbe.CORE_AddToPredefinedTestList(Filename, Name, Description);
        }

        /// <summary>
        /// This function will return the list of user defined inputs, if any were configured in the associated interface
        /// application. It must be called after the core initialisation is completed
        /// </summary>
        /// <param name="ppUser">The output list of user defined items</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GetUserDefinedFields(ref List<CORE_USER_DEFINED_FIELDS> ppUser)
        {
            return ProcessArchitectureProbe.CORE_GetUserDefinedFields(ref ppUser);
        }

        /// <summary>
        /// This function will display an about dialog for the application. This differs from the native dialog in that
        /// more information can be displayed related to the core library of the Sollelor Standard API. It can only be called
        /// from the interface driver source when the core library is initialised.
        /// </summary>
        /// <param name="pMarketingMessage">The Marketing message to show in the dialog (must be utf-8 encoded)</param>
        /// <param name="pUserGuide">The user guide filename to display</param>
        /// <param name="pBuildDate">The build date to be shown</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_ShowAboutDialog(string pMarketingMessage, string pUserGuide, string pBuildDate)
        {
            return ProcessArchitectureProbe.CORE_ShowAboutDialog(pMarketingMessage, pUserGuide, pBuildDate);
        }

        /// <summary>
        /// This function will inform the driver interface whether the application can display a process dialog.  This is
        /// to enable automated testing of poorly written drivers or interface sets.  The driver interface is able to set
        /// a timeout, which either means the actual popup will occur after that timeout, or that the driver interface could
        /// be left to handle this themselves.
        /// </summary>
        /// <param name="Timeout">This is a pointer to an integer - set it to -1 for no timeout, or the time in seconds for a timeout</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_CanShowWindow(ref Int32 Timeout)
        {
            // Timeout -1 means no timeout. Otherwise the value is in seconds, and the method may
            // change it by reference.
            return ProcessArchitectureProbe.CORE_CanShowWindow(ref Timeout);
        }

        /// <summary>
        /// This function will return the current application return code value
        /// </summary>
        /// <param name="pAppReturn">The application return code value</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GetAppReturnCode(ref CORE_APP_RETURN pAppReturn)
        {
            return ProcessArchitectureProbe.CORE_GetAppReturnCode(ref pAppReturn);
        }

        /// <summary>
        /// This function will set the current application return code value
        /// </summary>
        /// <param name="AppReturn">The application return code value</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_SetAppReturnCode(CORE_APP_RETURN AppReturn)
        {
            return ProcessArchitectureProbe.CORE_SetAppReturnCode(AppReturn);
        }

        /// <summary>
        /// This function will attempt to gather the directory the application was started from
        /// </summary>
        /// <param name="AppDir">The directory name to report back</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GetAppDir(ref string AppDir)
        {
            return ProcessArchitectureProbe.CORE_GetAppDir(ref AppDir);
        }

        /// <summary>
        /// This function will set the HWND value in the Core library for any window dialog based 
        /// showing on the UI
        /// </summary>
        /// <param name="Hwnd">The handle to window (HWND) value</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_SetApplicationWindow(IntPtr Hwnd)
        {
            return ProcessArchitectureProbe.CORE_SetApplicationWindow(Hwnd);
        }

        /// <summary>
        /// This function can be called to show this application as 'transparent' alongside Windows API calls that
        /// require disk access requests.  For examples, calls to CreateFile checking for the existence of a file, will normally
        /// yield a 'You do not have permission to open this file message', as the application protection security mechanism is preventing
        /// API requests for files outside the known local application directory.  This function will switch it off until an application
        /// is closed, or a disable transparent window is called - beware its not safe to leave the application in unrestricted mode.
        /// </summary>
        /// <param name="Enable">The state to change to - true for enable, false for disable</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_EnableTransparentWindow(bool Enable)
        {
            return ProcessArchitectureProbe.CORE_EnableTransparentWindow(Enable);
        }

        /// <summary>
        /// This function will report back information about the EDF file that was loaded, and if it is a release file.
        /// </summary>
        /// <param name="ReleaseName">This is a prerelease name string - which may be empty if no the file isn't prelease, but also if the EDF file placement has been done incorrectly</param>
        /// <param name="ReleaseText">The release text from the file.  This may also be empty</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_IsRelease(ref string ReleaseName, ref string ReleaseText)
        {
            return ProcessArchitectureProbe.CORE_IsRelease(ref ReleaseName, ref ReleaseText);
        }

        /// <summary>
        /// This function will attempt to gather all system information for all groups and return a composite system object
        /// </summary>
        /// <param name="pInfo">Pointer to an object that contains all the system health information</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_GetSystemStatusInfo(ref CORE_SYSTEM_INFO pInfo)
        {
            return ProcessArchitectureProbe.CORE_GetSystemStatusInfo(ref pInfo);
        }

        /// <summary>
        /// This function will return whether the local running System is pure Windows PE or not
        /// </summary>
        /// <returns>TRUE if the local system is running Windows PE, False bool otherwise</returns>
        public static bool CORE_IsWindowsPe()
        {
            return ProcessArchitectureProbe.CORE_IsWindowsPe();
        }

        /// <summary>
        /// This function will return whether the local running system is running a 10 derivative O/S
        /// </summary>
        /// <returns>TRUE if running a 10 derivative O/S, false otherwise</returns>
        public static bool CORE_IsWindows10 ()
        {
		    return ProcessArchitectureProbe.CORE_IsWindows10();
        }

        /// <summary>
        /// This function will return the type of the OS platform that is currently running
        /// </summary>
        /// <returns>The current OS type platform value</returns>
        public static CORE_OS_PLATFORM CORE_GetOsPlatform ()
        {
            return ProcessArchitectureProbe.CORE_GetOsPlatform();
        }

        /// <summary>
        /// This function will create a support pack using the latest core library and application information
        /// </summary>
        /// <param name="SaveFilename">The filename of the saved pack, and will populate the name of it on return</param>
        /// <param name="AllowSaveAs">If set to true, it will present a save as dialog to the user with the initial filename in the dialog</param>
        /// <returns>TRUE on success, FALSE otherwise</returns>
        public static bool CORE_CreateSupportPack(ref string SaveFilename, bool AllowSaveAs)
        {
            // SaveFilename is in/out: it carries the initial name in and the name actually saved
            // back out.
            return ProcessArchitectureProbe.CORE_CreateSupportPack(ref SaveFilename, AllowSaveAs);
        }

        /// <summary>
        /// This function will check if UEFI is running on the native system
        /// </summary>
        /// <param name="SecureBootSupport">If TRUE, the function call will attempt to populate the UEFI Secure Boot Support value</param>
        /// <param name="SecureBootEnabled">If TRUE, the function call will attempt to populate the UEFI Secure Boot is enabled value</param>
        /// <returns>TRUE if UEFI is running, FALSE otherwise</returns>
        public static bool CORE_IsUEFIEnabled(ref bool SecureBootSupport, ref bool SecureBootEnabled)
        {
            return ProcessArchitectureProbe.CORE_IsUEFIEnabled(ref SecureBootSupport, ref SecureBootEnabled);
        }

        /// <summary>
        /// This function will request core to run a UEFI build in tool. This will generally cause the application to be shutdown
        /// </summary>
        /// <param name="ToolName">A string representing the tool to launch - pull from the CORE_UEFI_GetToolList</param>
        /// <returns>TRUE on request success, FALSE otherwise</returns>
        public static bool CORE_UEFI_LaunchTool(string ToolName)
        {
            // Per its doc comment, a successful launch usually shuts the application down.
            // ToolName should come from CORE_UEFI_GetToolList.
            return ProcessArchitectureProbe.CORE_UEFI_LaunchTool(ToolName);
        }

        /// <summary>
        /// This function requests the list of UEFI supported tools are available from the operating systems
        /// </summary>
        /// <param name="pToolList">Populated on return with a list of supported tool values</param>
        /// <returns>TRUE on success, FALSE otherwise</returns>
        public static bool CORE_UEFI_GetToolList(ref List<CORE_UEFI_TOOL> pToolList)
        {
            return ProcessArchitectureProbe.CORE_UEFI_GetToolList(ref pToolList);
        }

        /// <summary>
        /// This function will attempt to gather all the information on wireless channels and access points
        /// </summary>
        /// <param name="pAdapters">Populated on return with a list of wireless adapters</param>
        /// <param name="Refresh">TRUE to do a wireless channel refresh before gathering data, or FALSE to use library gathered on initialisation</param>
        /// <returns>CORE_SUCCESS on success, returns an error code otherwise for query failed or no driver no wireless adapter</returns>
        public static CORE_RETURN CORE_GetWirelessChannelData(ref List<CORE_WIRELESS_DATA_STRUCT> pAdapters, bool Refresh)
        {
            return ProcessArchitectureProbe.CORE_GetWirelessChannelData(ref pAdapters, Refresh);
        }

        /// <summary>
        /// This function will attempt to gather a list of physical drive on the system
        /// </summary>
        /// <param name="pDriveList">The list of gathered drives</param>
        /// <returns>TRUE on success, FALSE otherwise</returns>
        public static bool CORE_GetDriveList(ref List<CORE_DRIVE_LIST> pDriveList)
        {
            return ProcessArchitectureProbe.CORE_GetDriveList(ref pDriveList);
        }

        /// <summary>
        /// This function will attempt to read in a configuration file, and return a response
        /// object populated with all the configuration options available.  This function does not set
        /// the values in the library, it simply provides a mechanism of reading in the file for an 
        /// interface application to do additional verification of the arguments before setting the options
        /// in the library.
        /// </summary>
        /// <param name="Filename">The filename of the configuration file to load</param>
        /// <param name="ConfigCategories">The return configuration object to populate</param>
        /// <param name="ErrorString">If the function fails, this parameter will provide detailed caller function information</param>
        /// <returns>Core return code - CORE_SUCCESS on load success</returns>
        public static CORE_RETURN CORE_ReadConfigurationFile(string Filename, ref List<CORE_CONFIG_FILE_CATEGORIES> ConfigCategories, ref string ErrorString)
        {
            return ProcessArchitectureProbe.CORE_ReadConfigurationFile(Filename, ref ConfigCategories, ref ErrorString);
        }

        /// <summary>
        /// This function will attempt to save a configuration file with the supplied information.  It is up to the
        /// caller to gather all the required information as per the application of options supported.
        /// </summary>
        /// <param name="Filename">The filename of the output configuration file</param>
        /// <param name="ConfigCategories">The object containing the configuration information to be saved</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_SaveConfigurationFile(string Filename, ref List<CORE_CONFIG_FILE_CATEGORIES> ConfigCategories)
        {
            return ProcessArchitectureProbe.CORE_SaveConfigurationFile(Filename, ref ConfigCategories);
        }

        /// <summary>
        /// This function will read a command line batch file to be used for automated runtimes of the application
        /// </summary>
        /// <param name="Filename">The command line batch file to read in</param>
        /// <param name="CommandOptions">The returned command object containing the options in the file</param>
        /// <param name="ErrorString">A potential error string object on failure, used to gather the reason</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_ReadCommandLineBatchFile(string Filename, ref List<CORE_COMMAND_LINE_OPTIONS> CommandOptions, ref string ErrorString)
        {
            return ProcessArchitectureProbe.CORE_ReadCommandLineBatchFile(Filename, ref CommandOptions, ref ErrorString);
        }

        /// <summary>
        /// This function will save the current command line options to a command line options file
        /// </summary>
        /// <param name="Filename">The savename of the options file</param>
        /// <param name="Options">The object containing all the command line options</param>
        /// <param name="ErrorString">A potential error string object on failure, used to gather the reason</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_SaveCommandLineBatchFile(string Filename, ref List<CORE_COMMAND_LINE_OPTIONS> Options, ref string ErrorString)
        {
            return ProcessArchitectureProbe.CORE_SaveCommandLineBatchFile(Filename, ref Options, ref ErrorString);
        }

        /// <summary>
        /// This function is required for library applications that wish to use Command Line functions.
        /// It will validate the combination of configuration file and command line file options and report back
        /// a general string on error
        /// </summary>
        /// <param name="ConfigCategories">The load configuration options</param>
        /// <param name="CommandOptions">The loaded command line options</param>
        /// <param name="ErrorString">A potential error string object on failure, used to gather the reason</param>
        /// <returns>Core return code</returns>
        public static CORE_RETURN CORE_ValidateConfiguration(ref List<CORE_CONFIG_FILE_CATEGORIES> ConfigCategories, ref List<CORE_COMMAND_LINE_OPTIONS> CommandOptions, ref string ErrorString)
        {
            return ProcessArchitectureProbe.CORE_ValidateConfiguration(ref ConfigCategories, ref CommandOptions, ref ErrorString);
        }

        /// <summary>
        /// This function will enable additional debug on the core library, allowing you to specify the type of additional debug.
        /// </summary>
        /// <param name="DebugType">The debug type required to be enabled</param>
        /// <param name="FilenameOverride">A specified output filename override so the application does not have to use the default one</param>
        /// <returns>Core library return error code</returns>
        public static CORE_RETURN CORE_EnableAdditionalDebug(CORE_ADDITIONAL_DEBUG_TYPE DebugType, string FilenameOverride)
        {
            return ProcessArchitectureProbe.CORE_EnableAdditionalDebug(DebugType, FilenameOverride);
        }

        /// <summary>
        /// This function will output debug information in to the specified debug output file
        /// </summary>
        /// <param name="DebugType">The type of debug to write the output into</param>
        /// <param name="OutputText">The debug output text that should be saved</param>
        /// <returns>Core library return error code</returns>
        public static CORE_RETURN CORE_WriteAdditionalDebug(CORE_ADDITIONAL_DEBUG_TYPE DebugType, string OutputText)
        {
            return ProcessArchitectureProbe.CORE_WriteAdditionalDebug(DebugType, OutputText);
        }

        /// <summary>
        /// This function will check if debug output is enabled of the passed in type, and if so the output filename
        /// that will be used
        /// </summary>
        /// <param name="DebugType">The debug of the type required</param>
        /// <param name="Filename">A filename string output to store the output filename</param>
        /// <returns>TRUE when the debug value enabled, FALSE otherwise</returns>
        public static bool CORE_CheckDebugEnabled(CORE_ADDITIONAL_DEBUG_TYPE DebugType, ref string Filename)
        {
            return ProcessArchitectureProbe.CORE_CheckDebugEnabled(DebugType, ref Filename);
        }

        /// <summary>
        /// This function will gather the last used or current opened test script
        /// </summary>
        /// <param name="Filename">The wide-char string pointer to receive the filename</param>
        /// <returns>Core return value code</returns>
        public static CORE_RETURN CORE_GetTestScriptFilename(ref string Filename)
        {
            return ProcessArchitectureProbe.CORE_GetTestScriptFilename(ref Filename);
        }

        /// <summary>
        /// This function will gather the Core output library report settings
        /// </summary>
        /// <param name="ReportSettings">A pointer to the report settings of the Core library</param>
        /// <returns>Core return value code</returns>
        public static CORE_RETURN CORE_GetReportSettings(ref CORE_REPORT_SETTINGS ReportSettings)
        {
            return ProcessArchitectureProbe.CORE_GetReportSettings(ref ReportSettings);
        }

        /// <summary>
        /// This function is a stub to determine if building a UEFI bootable image is available for use or not
        /// </summary>
        /// <returns>TRUE when supported and working, FALSE otherwise</returns>
        public static bool CORE_UEFI_IsUEFISupported()
        {
            return ProcessArchitectureProbe.CORE_UEFI_IsUEFISupported();
        }

        /// <summary>
        /// This function will check if a group was specified as a UEFI supported group in the library
        /// </summary>
        /// <param name="GroupID">The group ID of the group to check the information for</param>
        /// <returns>The support state of the group</returns>
        public static bool CORE_IsGroupUEFI(short GroupID)
        {
            return ProcessArchitectureProbe.CORE_IsGroupUEFI(GroupID);
        }

        /// <summary>
        /// This function will request the core library generate a UEFI bootable image of the library and its supporting files and tools and
        /// request a reboot of the local platform
        /// </summary>
        public static CORE_RETURN CORE_UEFI_RebootIntoPCCU()
        {
            // Builds a UEFI image and requests a reboot, so the caller should treat success as the
            // end of the session.
            return ProcessArchitectureProbe.CORE_UEFI_RebootIntoPCCU();
        }

        /// <summary>
        /// This function will detect to see if the running application is running from USB media or not
        /// </summary>
        /// <returns>TRUE when running from USB, false otherwise</returns>
        public static bool CORE_IsOnRemovableMedia()
        {
            return ProcessArchitectureProbe.CORE_IsOnRemovableMedia();
        }

        /// <summary>
        /// This function will allow the interface application to check if the specified version is 
        /// valid with the loaded license or not
        /// </summary>
        /// <param name="VersionToCheck">The version to check</param>
        /// <returns>TRUE when the version is supported under the license, FALSE otherwise</returns>
        public static bool CORE_CheckLicenseValidForVersion(string VersionToCheck)
        {
            return ProcessArchitectureProbe.CORE_CheckLicenseValidForVersion(VersionToCheck);
        }

        /// <summary>
        /// This function will write debug to the temporary folder DebugOutput file
        /// </summary>
        /// <param name="SourceFile">The current file the function is being called from</param>
        /// <param name="SourceLine">The current line the function is being called from</param>
        /// <param name="DebugMessage">The custom debug message that should be included in the output</param>
        /// <returns>TRUE when the message was successfully written, FALSE otherwise</returns>
        public static bool CORE_WriteTempDebug(string SourceFile, Int16 SourceLine, string DebugMessage)
        {
            return ProcessArchitectureProbe.CORE_WriteTempDebug(SourceFile, SourceLine, DebugMessage);
        }

        /// <summary>
        /// This function will check the license to score if it has passed its support date or not, and present a documentation
        /// in the log if so
        /// </summary>
        /// <returns>TRUE on support allowed, FALSE otherwise</returns>
        public static bool CORE_CheckLicenseSupportExpiry()
        {
            return ProcessArchitectureProbe.CORE_CheckLicenseSupportExpiry();
        }

        /// <summary>
        /// This function will capture the screen of all open monitors when the library launches and prepares the library for later use
        /// </summary>
        /// <param name="Filename">The filename returned upon success, or an empty string upon failure</param>
        /// <returns>TRUE on success, FALSE otherwise</returns>
        public static bool CORE_CaptureScreen(ref string Filename)
        {
            return ProcessArchitectureProbe.CORE_CaptureScreen(ref Filename);
        }

        /// <summary>
        /// This function is able to retrieve the version information from the specified file
        /// on successful file read, all the return parameters will be populated with version information
        /// </summary>
        /// <param name="TargetFile">The fully named file, including path to check the version information for</param>
        /// <param name="Major">On return, the major version number (or -1)</param>
        /// <param name="Minor">On return, the minor version number (or -1)</param>
        /// <param name="Revision">On return, the revision number (or -1)</param>
        /// <param name="Build">on return, the build number (or -1)</param>
        /// <returns>TRUE on success, FALSE otherwise</returns>
        public static bool CORE_GetEuroVersion(string TargetFile, ref Int32 Major, ref Int32 Minor, ref Int32 Revision, ref Int32 Build)
        {
            // Each version part is -1 when it could not be read. Check the bool result before
            // using any of them.
            return ProcessArchitectureProbe.CORE_GetEuroVersion(TargetFile, ref Major, ref Minor, ref Revision, ref Build);
        }

        /// <summary>
        /// This function checks to see if a test is currently running
        /// </summary>
        /// <returns>TRUE when a thread is running, FALSE otherwise</returns>
        public static bool CORE_AreTestsRunning()
        {
            return ProcessArchitectureProbe.CORE_AreTestsRunning();
        }

        /// <summary>
        /// This function will produce a QR Code string to be embedded in a created image
        /// </summary>
        /// <param name="RetText">The resultant wide-char encoded string</param>
        /// <param name="QRResultData">The data structure containing all the results of a test</param>
        /// <returns>TRUE on success, FALSE otherwise</returns>
        public static bool CORE_GetQRCodeText(ref string RetText, CORE_QRCODE_RESULT_DATA QRResultData)
        {
            return ProcessArchitectureProbe.CORE_GetQRCodeText(ref RetText, QRResultData);
        }
        /// <summary>
        /// This function will return if the QR code feature should be enabled, which will check the loaded license for
        /// such a feature and return if is permitted for this customer
        /// </summary>
        /// <returns>TRUE when the QR Code feature shold be enabled, FALSE otherwise</returns>
        public static bool CORE_CheckQRCode()
        {
            return ProcessArchitectureProbe.CORE_CheckQRCode();
        }

        /// <summary>
        /// This function will return information about the loaded license
        /// </summary>
        /// <param name="pLicenseInfo">The fields requested are populated in the variable will populated on 'true'</param>
        /// <returns>TRUE on success, FALSE otherwise</returns>
        public static bool CORE_GetLicenseInfo(ref CORE_LICENSE_ENTRY pLicenseInfo)
        {
            return ProcessArchitectureProbe.CORE_GetLicenseInfo(ref pLicenseInfo);
        }

        /// <summary>
        /// This function will return whether or not a particular license feature is enabled or not
        /// </summary>
        /// <param name="Feature">The feature to check the enabled state on</param>
        /// <returns>TRUE on feature supported, FALSE otherwise</returns>
        public static bool CORE_CheckLicenseFeature(CORE_LICENSED_FEATURES Feature)
        {
            return ProcessArchitectureProbe.CORE_CheckLicenseFeature(Feature);
        }

        /// <summary>
        /// This function will return whether or not a license is built in a version that is newer than the 
        /// application version
        /// </summary>
        /// <returns>TRUE when license is newer, FALSE otherwise</returns>
        public static bool CORE_CheckLicenseNewerThanProduct()
        {
            return ProcessArchitectureProbe.CORE_CheckLicenseNewerThanProduct();
        }

        /// <summary>
        /// This function will display a window message that has a timeout, so a user interface
        /// can remein responsive, and an intended dilog action can happen nevertheless
        /// </summary>
        /// <param name="Message">The message to display</param>
        /// <param name="Title">The window title</param>
        /// <param name="MsgType">The type of message window to display</param>
        /// <param name="Timeout">The length of timeout, in seconds, to make the dialog respond by default</param>
        /// <returns>One of TIMEOUT, YES or NO</returns>
        public static CORE_TIMED_DLG_RESULT CORE_ShowTimedMessage(String Message, String Title, UInt32 MsgType, int Timeout)
        {
            // Timeout is in seconds. A TIMEOUT result (-1) means the dialog closed itself, not
            // that the user chose anything.
            return ProcessArchitectureProbe.CORE_ShowTimedMessage(Message, Title, MsgType, Timeout);
        }

        /// <summary>
        /// This function will load a UEFI results file and process it into the library in preperation for PDSX testing
        /// on the hosted platform
        /// </summary>
        /// <param name="FileName">The filename (including path) to the UEFI file</param>
        /// <returns>A CORE library return code</returns>
        public static CORE_RETURN CORE_LoadUEFIResultsFile(String FileName)
        {
            return ProcessArchitectureProbe.CORE_LoadUEFIResultsFile(FileName);
        }

        #endregion

        #region Structures

        /// <summary>
        /// This structure is used as part of the core initialisation process.  It contains 
        /// a number of variables required for the initialisation of the core library
        /// </summary>
        public struct CORE_INIT_PARAMS
        {
            /// <summary>
            /// This is the identifier to let the CORE know what licensing strategy 
            /// should be used.  If your customer does not have a license file or a
            /// license string, then this should be set to FALSE.  Otherwise, this 
            /// value should be set to TRUE and valid strings supplied to the CORE
            /// </summary>
            public UInt16 KeyNumber;

            /// <summary>
            /// This is an opaque pointer to a interface driver application defined
            /// string set. Pass in a NULL, if this is set to FALSE or not relevant 
            /// for the driver
            /// </summary>
            public string pKeyString;

            /// <summary>
            /// This is a WString that is to be set to the default buil-time created license string
            /// Pass in a NULL, if this is set to FALSE or not relevant for the driver
            /// </summary>
            public string pDefaultLicense;

            /// <summary>
            /// This is the HWND from the driver interface, required to allow the internals of the library
            /// to hook the keyboard when the library isn't set to a safe mode
            /// </summary>
            public IntPtr MainWnd;

            /// <summary>
            /// This is an opaque pointer, containing the default window title string
            /// </summary>
            public string DefaultTitle;

            /// <summary>
            /// This is an opaque pointer, containing the default filename title
            /// </summary>
            public string DefaultFileTitle;

            /// <summary>
            /// This is a call back defined for getting the test information from the library
            /// </summary>
            public TEST_CALLBACK_HANDLER fpTestMessageCallback;

            /// <summary>
            /// This is required in order for the reporting to complete, it's a pointer to a 
            /// function defined in the driver interface for the library to call once reporting
            /// is complete
            /// </summary>
            public REPORT_CREATION_CALLBACK_HANDLER fpReportCallback;

            /// <summary>
            /// This is a call back defined to request strings from the integrator library.  Not
            /// used yet.
            /// </summary>
            public CORE_STRING_LOAD_CALLBACK_HANDLER fpStringLoadCallback;

            /// <summary>
            /// A number which should be the same as in the FDT if the driver interface has set
            /// the application id to anything besides CORE standard default (-1).
            /// </summary>
            public Int16 ApplicationID;

            /// <summary>
            /// A flag to indicate if the library should show the 'gathering' process screen for a
            /// significant amount of time
            ///  TRUE will show the screen for one second only
            /// FALSE will show the screen for a significant amount of time
            /// </summary>
            public bool HideGatherProgress;

            /// <summary>
            /// This file is an optional override value, allowing a driver interface to specify a custom
            /// per application configuration file location
            /// </summary>
            public string CfgFileOverride;

            /// <summary>
            /// This is an optional driver application licensing string, allowing a driver interface
            /// to check a specific license version instead of the loaded library default
            /// </summary>
            public string LicenseVersion;

            /// <summary>
            /// This is an optional alternative application.xml file content to load, instead of the default one expected on disk
            /// </summary>
            public string ApplicationXmlText;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_INIT_PARAMS))
                    return false;

                return Equals((CORE_INIT_PARAMS)obj);
            }

            public bool Equals(CORE_INIT_PARAMS other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_INIT_PARAMS object1, CORE_INIT_PARAMS object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_INIT_PARAMS object1, CORE_INIT_PARAMS object2)
            {
                return (!object1.Equals(object2));
            }
        };

        /// <summary>
        /// This structure is defined as a node tree for the CORE library.  It contains
        /// all the elements to populate a complete GUI I/F based upon a category, group,
        /// device or test.
        /// </summary>
        public struct CORE_NODE
        {
            /// <summary>
            /// The category ID for information about this node - loaded on all nodes
            /// </summary>
            public short CategoryID;

            /// <summary>
            /// The group ID for this node and all the sub nodes - loaded if it is a group,
            /// device or test node
            /// </summary>
            public short GroupID;

            /// <summary>
            /// The device ID of this node and all the sub nodes - loaded if it is device or
            /// test node
            /// </summary>
            public short DeviceID;

            /// <summary>
            /// The test ID of this node and all the sub test nodes - loaded if it is a test node
            /// </summary>
            public short TestID;

            /// <summary>
            /// The type of node that this object is
            /// </summary>
            public CORE_NODE_TYPE NodeType;

            /// <summary>
            /// The name of this node
            /// </summary>
            public string pName;

            /// <summary>
            /// The current state of the gathering information for this node
            /// </summary>
            public CORE_NODE_SYSINFO_TYPES SysState;

            /// <summary>
            /// THe new 48x48 icon filename if it exists
            /// </summary>
            public string IconFilename_48;

            /// <summary>
            /// THe old 32x32 icon filename if it exists
            /// </summary>
            public string IconFilename_32;

            /// <summary>
            /// This is a flags indicator of the additional needs this node has for manual run support
            /// </summary>
            public CORE_NODE_NEEDS AdditionalNeeds;

            /// <summary>
            /// This is indication of the device type, whether or not it is testable or non-testable.
            /// This doesn't indicate whether it is enabled or not for the current system
            /// </summary>
            public CORE_DEVICE_TYPE Device_Type;

            /// <summary>
            /// This is a flags value, indicating the subdevice information that the node has in this current 
            /// state
            /// </summary>
            public List<CORE_SUBDEVICE> SubdeviceList;

            /// <summary>
            /// This is a list of attributes that are attached to one or more parts of the node
            /// </summary>
            public List<CORE_ATTRIBUTE> AttributeList;

            /// <summary>
            /// This is a pointer to an opaque generic buffer, reserved for the driver call application
            /// or the interface GUI. It could be used to do specific population of the GUI selection list.
            /// </summary>
            public IntPtr pAppUse;

            /// <summary>
            /// The node can optionally have a number of 'documentation' strings associated with it.
            /// They are enabled with their types, and can have 0 string in a type, one string, or a 
            /// multitude of strings.
            /// </summary>
            public List<CORE_DESCRIPT_TEXT> DocumentationText;

            /// <summary>
            /// This set of nodes are the actual 'links' in the tree, linking a node to one or more sub nodes.
            /// A navigation tree can be defined with this functionality.  This can also be used temporarily within
            /// the library for keeping results.
            /// </summary>
            public List<CORE_NODE> ChildNodes;

            /// <summary>
            /// This flag is to indicate if the library has determined that this node is part of a simple
            /// SMART tests only grouping
            /// </summary>
            public bool SMARTMediaGroup;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_NODE))
                    return false;

                return Equals((CORE_NODE)obj);
            }

            public bool Equals(CORE_NODE other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_NODE object1, CORE_NODE object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_NODE object1, CORE_NODE object2)
            {
                return (!object1.Equals(object2));
            }
        };

        /// <summary>
        /// This structure defines a subdevice that is attached to a device within the tree.
        /// </summary>
        public struct CORE_SUBDEVICE
        {
            /// <summary>
            /// The subdevice identifier
            /// </summary>
            public Int32 SubdeviceID;

            /// <summary>
            /// The subdevice name string
            /// </summary>
            public string pName;

            /// <summary>
            /// A list of attributes for this sub device
            /// </summary>
            public List<CORE_ATTRIBUTE> AttributeList;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_SUBDEVICE))
                    return false;

                return Equals((CORE_SUBDEVICE)obj);
            }

            public bool Equals(CORE_SUBDEVICE other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_SUBDEVICE object1, CORE_SUBDEVICE object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_SUBDEVICE object1, CORE_SUBDEVICE object2)
            {
                return (!object1.Equals(object2));
            }
        };

        /// <summary>
        /// This structure defines an attribute that can be incorporated into a device, node
        /// or subdevice
        /// </summary>
        public struct CORE_ATTRIBUTE
        {
            /// <summary>
            /// The tag referencing this attribute id
            /// </summary>
            public UInt32 TagID;

            /// <summary>
            /// A name setting for the attribute
            /// </summary>
            public string pName;
            
            /// <summary>
            /// A value setting for the attribute
            /// </summary>
            public string pValue;

            /// <summary>
            /// A flags of elements that should be excluded / included if this
            /// attribute is set to a particular machine
            /// </summary>
            public bool Advanced;

            public bool Identifier;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_ATTRIBUTE))
                    return false;

                return Equals((CORE_ATTRIBUTE)obj);
            }

            public bool Equals(CORE_ATTRIBUTE other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_ATTRIBUTE object1, CORE_ATTRIBUTE object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_ATTRIBUTE object1, CORE_ATTRIBUTE object2)
            {
                return (!object1.Equals(object2));
            }
        };

        /// <summary>
        /// This structure defines the additional needs of a node.  This has come out as an alternative
        /// to the previous Interactive node state, which indicated it required the operator to be involved
        /// in some way.  Its flags have been expanded to indicate further needs of a node
        /// </summary>
        public struct CORE_NODE_NEEDS
        {
            /// <summary>
            /// A flag state indicating if a node, device, group or even an entire
            /// application requires advanced mode to proceed. When a node is class as advanced it only
            /// renders for turned on advanced mode. However, if the higher level device or group is not 
            /// advanced then a lower advanced node can still render for php0 node.
            /// </summary>
            public bool Advanced;
            
            /// <summary>
            /// a flag to indicate that an operator is required to confirm proceed in some way with
            /// a test, group, device or category. All application tests modes prompt for Advanced as
            /// well as all interactive predefined scripts.
            /// </summary>
            public bool Interactive;

            /// <summary>
            /// A flag to indicate that a device, group or node requires external media in order to test
            /// against the node.
            /// </summary>
            public bool Media;

            /// <summary>
            /// A flag to indicate that the category, group, device or node is a Hardware system.
            /// </summary>
            public bool Hardware;

            /// <summary>
            /// A flag to indicate that the category, group, device or node is a Beta rollout.
            /// </summary>
            public bool Beta;

            /// <summary>
            /// A flag to indicate that note should be rendered in a driver interface application.
            /// </summary>
            public bool Hidden;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_NODE_NEEDS))
                    return false;

                return Equals((CORE_NODE_NEEDS)obj);
            }

            public bool Equals(CORE_NODE_NEEDS other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_NODE_NEEDS object1, CORE_NODE_NEEDS object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_NODE_NEEDS object1, CORE_NODE_NEEDS object2)
            {
                return (!object1.Equals(object2));
            }
        };
        
        /// <summary>
        /// This structure details the result and information inside a given test result
        /// within the core library
        /// </summary>
        public struct CORE_TEST_RESULT_STRUCT
        {
            /// <summary>
            /// The result of the test in its raw form
            /// </summary>
            public CORE_RESULT_TYPE Result;

            /// <summary>
            /// A string detailing the end time information (gathered from the application in the most reliable way)
            /// </summary>
            public string EndTimeString;

            /// <summary>
            /// The error code that a test raises.  If the test passed, then this value will be set to NOT AVAILABLE, if it failed then 
            /// this value can be one of many and will be populated
            /// </summary>
            public string ErrorCode;

            /// <summary>
            /// This is an extra information field that a test can populate when particularly returning a 1Aa error code.
            /// </summary>
            public string ExtraInfo;

            /// <summary>
            /// This is the complete name of the test, allowing the library to override the name of the test from the FDT file
            /// </summary>
            public string TestNameOverride;

            /// <summary>
            /// This is a pointer to the start time of the test, gathered from either the Core runtime, or the driver interface
            /// </summary>
            public DateTime StartTime;        

            /// <summary>
            /// This is a pointer to the end time of the test, gathered from either the Core runtime, or the driver interface
            /// </summary>
            public DateTime EndTime;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_TEST_RESULT_STRUCT))
                    return false;

                return Equals((CORE_TEST_RESULT_STRUCT)obj);
            }

            public bool Equals(CORE_TEST_RESULT_STRUCT other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_TEST_RESULT_STRUCT object1, CORE_TEST_RESULT_STRUCT object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_TEST_RESULT_STRUCT object1, CORE_TEST_RESULT_STRUCT object2)
            {
                return (!object1.Equals(object2));
            }
        };

        /// <summary>
        /// This structure contains a single line of troubleshooting (i.e. explanation of a possible error code result) and the 
        /// CORE_ID of the line.
        /// </summary>
        public struct CORE_TROUBLESHOOTING
        {
            /// <summary>
            /// The CORE_ID of the troubleshooting line
            /// </summary>
            public Int32 CORE_Ids;

            /// <summary>
            /// A set of descriptions of the line
            /// </summary>
            public List<CORE_DESCRIPT_TEXT> Description;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_TROUBLESHOOTING))
                    return false;

                return Equals((CORE_TROUBLESHOOTING)obj);
            }

            public bool Equals(CORE_TROUBLESHOOTING other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_TROUBLESHOOTING object1, CORE_TROUBLESHOOTING object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_TROUBLESHOOTING object1, CORE_TROUBLESHOOTING object2)
            {
                return (!object1.Equals(object2));
            }
        };
        
        /// <summary>
        /// This structure is used to define a group in a simple list format
        /// </summary>
        public struct CORE_SIMPLE_GROUP_LIST
        {
            /// <summary>
            /// The group id
            /// </summary>
            public int GroupID;

            /// <summary>
            /// The current state of the group, whether it is load valid for this machine
            /// </summary>
            public bool GroupLoaded;

            /// <summary>
            /// The current state of the group, whether it's information has been gathered yet
            /// or not
            /// </summary>
            public bool GroupGathered;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_SIMPLE_GROUP_LIST))
                    return false;

                return Equals((CORE_SIMPLE_GROUP_LIST)obj);
            }

            public bool Equals(CORE_SIMPLE_GROUP_LIST other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_SIMPLE_GROUP_LIST object1, CORE_SIMPLE_GROUP_LIST object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_SIMPLE_GROUP_LIST object1, CORE_SIMPLE_GROUP_LIST object2)
            {
                return (!object1.Equals(object2));
            }
        };

        /// <summary>
        /// This structure defines a line of text that is conected to the documentation section of the XML file
        /// in the core
        /// </summary>
        public struct CORE_DESCRIPT_TEXT
        {
            /// <summary>
            /// The type of string that is being added into the description list.  This can have one of a number of values
            /// </summary>
            public CORE_DESCRIPT_TEXT_TYPE Type;

            /// <summary>
            /// A wide char string of the data, which is dependent upon the type of the line for alternative applications
            /// </summary>
            public string Text;

            /// <summary>
            /// A null string is stored as "", so Text is never null after this constructor. A
            /// struct made with default(...) or new CORE_DESCRIPT_TEXT() skips this constructor and
            /// leaves Text null.
            /// </summary>
            public CORE_DESCRIPT_TEXT(CORE_DESCRIPT_TEXT_TYPE NewType, string NewString)
            {
                // Set first so the field is assigned on every path. A struct constructor must
                // assign all fields before it returns.
                Text = "";

                if (NewString != null)
                {
                    Text = NewString;
                }
                Type = NewType;
            }

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_DESCRIPT_TEXT))
                    return false;

                return Equals((CORE_DESCRIPT_TEXT)obj);
            }

            public bool Equals(CORE_DESCRIPT_TEXT other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_DESCRIPT_TEXT object1, CORE_DESCRIPT_TEXT object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_DESCRIPT_TEXT object1, CORE_DESCRIPT_TEXT object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines a set of tests to be held in memory by the library
        /// </summary>
        public struct CORE_TEST_LIST
        {
            /// <summary>
            /// The mode of testing
            /// </summary>
            public CORE_CONFIG_MODE Mode;

            /// <summary>
            /// The duration is seconds or the number of 'laps' that the engine will loop over the workload
            /// </summary>
            public int ModeCount;

            /// <summary>
            /// A flag to indicate if the testing should stop at a failed test - not used yet in loading / config preparation
            /// </summary>
            public bool StopOnFail;

            /// <summary>
            /// A flags value to indicate that a skipped test should be logged as a fail.  This can be used to effectively ensure all
            /// tests are tested
            /// </summary>
            public bool SkipAbortsAreFails;

            /// <summary>
            /// A flag value to indicate that a 'NotApplicable' test should be logged as a fail.  This can be used to effectively ensure
            /// that the tests can really be applcable to the hardware
            /// </summary>
            public bool NotAvailAreFails;

            /// <summary>
            /// A list of groups containing tests
            /// </summary>
            public List<CORE_TESTLIST_GROUP> Groups;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_TEST_LIST))
                    return false;

                return Equals((CORE_TEST_LIST)obj);
            }

            public bool Equals(CORE_TEST_LIST other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_TEST_LIST object1, CORE_TEST_LIST object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_TEST_LIST object1, CORE_TEST_LIST object2)
            {
                return (!object1.Equals(object2));
            }
        };

        /// <summary>
        /// This structure defines a single group within a list of tests
        /// </summary>
        public struct CORE_TESTLIST_GROUP
        {
            /// <summary>
            /// For reporting and script output purposes, this type should be set (used on CORE tests results and scripts).
            /// For 0-based indexed groups (from the FDT file), this should be set to -1.  For further information and
            /// the the definition, please consult more reliable mechanisms
            /// </summary>
            public Int32 ReferenceID;

            /// <summary>
            /// The group ID
            /// </summary>
            public UInt16 Group;

            /// <summary>
            /// The list of devices within the group
            /// </summary>
            public List<CORE_TESTLIST_DEVICE> Devices;

            /// <summary>
            /// This flag is used for randomization of groups in the application. It requires that
            /// the report title value is set to 'dummy', which will then handle all the workflow in the
            /// library.
            /// </summary>
            public bool DummyGroup;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_TESTLIST_GROUP))
                    return false;

                return Equals((CORE_TESTLIST_GROUP)obj);
            }

            public bool Equals(CORE_TESTLIST_GROUP other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_TESTLIST_GROUP object1, CORE_TESTLIST_GROUP object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_TESTLIST_GROUP object1, CORE_TESTLIST_GROUP object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines a device within a list of tests
        /// </summary>
        public struct CORE_TESTLIST_DEVICE
        {
            /// <summary>
            /// The device id
            /// </summary>
            public UInt16 Device;

            /// <summary>
            /// A flag to indicate the tests against the device should stop at the first failure
            /// </summary>
            public bool SkipOnFail;

            /// <summary>
            /// A list of tests to run against a device
            /// </summary>
            public List<CORE_TESTLIST_TEST> Tests;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_TESTLIST_DEVICE))
                    return false;

                return Equals((CORE_TESTLIST_DEVICE)obj);
            }

            public bool Equals(CORE_TESTLIST_DEVICE other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_TESTLIST_DEVICE object1, CORE_TESTLIST_DEVICE object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_TESTLIST_DEVICE object1, CORE_TESTLIST_DEVICE object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines a single test to be run against a device
        /// </summary>
        public struct CORE_TESTLIST_TEST
        {
            /// <summary>
            /// The test ID number
            /// </summary>
            public UInt16 Test;

            /// <summary>
            /// An overridng name for the test - only used if set
            /// </summary>
            public string TestNameOverride;

            /// <summary>
            /// A list of parameters to use for the test
            /// </summary>
            public List<CORE_TESTLIST_PARAM> pParams;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_TESTLIST_TEST))
                    return false;

                return Equals((CORE_TESTLIST_TEST)obj);
            }

            public bool Equals(CORE_TESTLIST_TEST other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_TESTLIST_TEST object1, CORE_TESTLIST_TEST object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_TESTLIST_TEST object1, CORE_TESTLIST_TEST object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines a single test parameter list item
        /// </summary>
        public struct CORE_TESTLIST_PARAM
        {
            /// <summary>
            /// The parameter id
            /// </summary>
            public Int32 ParamID;

            /// <summary>
            /// The parameter name
            /// </summary>
            public string ParamName;

            /// <summary>
            /// The parameter value/setting
            /// </summary>
            public string ParamValue;

            /// <summary>
            /// The minimum value of the parameter
            /// </summary>
            public string Min;

            /// <summary>
            /// The maximum value of the parameter
            /// </summary>
            public string Max;

            /// <summary>
            /// The parameter type
            /// </summary>
            public CORE_PARAM_TYPE ParamType;

            /// <summary>
            /// Parameter hidden status
            /// </summary>
            public bool Hidden;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_TESTLIST_PARAM))
                    return false;

                return Equals((CORE_TESTLIST_PARAM)obj);
            }

            public bool Equals(CORE_TESTLIST_PARAM other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_TESTLIST_PARAM object1, CORE_TESTLIST_PARAM object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_TESTLIST_PARAM object1, CORE_TESTLIST_PARAM object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines some script test details from an external script file
        /// </summary>
        public struct CORE_TESTSCRIPT_INFO
        {
            /// <summary>
            /// The script name
            /// </summary>
            public string ScriptFilename;

            /// <summary>
            /// The script title
            /// </summary>
            public string pScriptName;

            /// <summary>
            /// The script description
            /// </summary>
            public string pScriptDescription;

            /// <summary>
            /// The script duration
            /// </summary>
            public string pScriptTime;
            
            /// <summary>
            /// The list of groups in the script file
            /// </summary>
            public List<Int16> GroupList;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_TESTSCRIPT_INFO))
                    return false;

                return Equals((CORE_TESTSCRIPT_INFO)obj);
            }

            public bool Equals(CORE_TESTSCRIPT_INFO other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_TESTSCRIPT_INFO object1, CORE_TESTSCRIPT_INFO object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_TESTSCRIPT_INFO object1, CORE_TESTSCRIPT_INFO object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines the report settings for the library
        /// </summary>
        public struct CORE_REPORT_SETTINGS
        {
            /// <summary>
            /// The type of XML report to generate PYX4 or PYX5
            /// </summary>
            public Int32 ReportType;

            /// <summary>
            /// The output directory for the report generation
            /// </summary>
            public string OutputDirectory;

            /// <summary>
            /// The output filename
            /// </summary>
            public string ReportFilename;

            /// <summary>
            /// The output score file name for PYX5 report types
            /// </summary>
            public string ScoreFilename;

            /// <summary>
            /// The report title generated from the result xml file and the licensing
            /// system, which can be altered in the library in order to organise an output
            /// name yet to be generated
            /// </summary>
            public string ReportTitle;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_REPORT_SETTINGS))
                    return false;

                return Equals((CORE_REPORT_SETTINGS)obj);
            }

            public bool Equals(CORE_REPORT_SETTINGS other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_REPORT_SETTINGS object1, CORE_REPORT_SETTINGS object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_REPORT_SETTINGS object1, CORE_REPORT_SETTINGS object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines the loaded license application
        /// </summary>
        public struct CORE_LICENSE_ENTRY
        {
            /// <summary>
            /// The product version for the evaluation or license - in form Major.Minor
            /// </summary>
            public string ProductVersion;

            /// <summary>
            /// The company name for the license
            /// </summary>
            public string CompanyName;

            /// <summary>
            /// The activation name for the license
            /// </summary>
            public string ActivationName;

            /// <summary>
            /// The expiry date 'DD' number
            /// </summary>
            public Int32 ExpiryDay;

            /// <summary>
            /// The expiry date 'MM' number
            /// </summary>
            public Int32 ExpiryMonth;

            /// <summary>
            /// The expiry date 'YY' number
            /// </summary>
            public Int32 ExpiryYear;

            /// <summary>
            /// The type of expiration for the license
            /// </summary>
            public CORE_LICEXPIRY_TYPE ExpiryType;

            /// <summary>
            /// The license type
            /// </summary>
            public CORE_LICLICENSE_TYPE LicenseType;

            /// <summary>
            /// A flag to indicate if the USB device has been locked to.
            /// </summary>
            public bool UsbLocked;

            /// <summary>
            /// A flag to indicate if the BIOS device has been locked to.
            /// </summary>
            public bool BiosLocked;

            /// <summary>
            /// A flag to indicate if the HDD device has been locked to.
            /// </summary>
            public bool HddLocked;

            /// <summary>
            /// A flag to indicate if the USB stick serial number has been
            /// locked to.  There can only be one of USB Id or Serial Locking
            /// </summary>
            public bool UsbSerialLocked;

            /// <summary>
            /// The USB key serial number, if the Serial locking option is turned on
            /// </summary>
            public string UsbSerial;

            /// <summary>
            /// The Location building field
            /// </summary>
            public string Location_Building;

            /// <summary>
            /// The Location Street field
            /// </summary>
            public string Location_Street;

            /// <summary>
            /// The Location City field
            /// </summary>
            public string Location_City;

            /// <summary>
            /// The Location County field
            /// </summary>
            public string Location_County;

            /// <summary>
            /// The Location Postcode field
            /// </summary>
            public string Location_Postcode;

            /// <summary>
            /// The Location Country field
            /// </summary>
            public string Location_Country;

            /// <summary>
            /// The License download path, an online address of where to download a copy
            /// of the license from
            /// </summary>
            public string DownloadPath;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_LICENSE_ENTRY))
                    return false;

                return Equals((CORE_LICENSE_ENTRY)obj);
            }

            public bool Equals(CORE_LICENSE_ENTRY other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_LICENSE_ENTRY object1, CORE_LICENSE_ENTRY object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_LICENSE_ENTRY object1, CORE_LICENSE_ENTRY object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines the config options that the core library has
        /// </summary>
        public struct CORE_CFG_SETTINGS
        {
            /// <summary>
            /// The user defined output directory of the PDF and XML files
            /// </summary>
            public string OutDir;

            /// <summary>
            /// The overriding title for the GUI
            /// </summary>
            public string AppTitle;

            /// <summary>
            /// The currently loaded report for the GUI after start
            /// </summary>
            public string ReportTitle;

            /// <summary>
            /// The report type identifier
            /// </summary>
            public Int32 ReportType;

            /// <summary>
            /// A flag to show if the library has loaded in a custom evaluation license
            /// </summary>
            public bool CustomLicense;

            /// <summary>
            /// A flag to show if the creation of the XML file should be automatically generated or not
            /// </summary>
            public bool CreateOutputFile;

            /// <summary>
            /// The overriding icon for the application
            /// </summary>
            public IntPtr hApplicationIcon;

            /// <summary>
            /// A UEFI results file to load on startup
            /// </summary>
            public string UEFIResultsFile;

            /// <summary>
            /// A flag for whether the Interactive content should be collected for inclusion into report
            /// </summary>
            public bool Interactive;

            /// <summary>
            /// A pre-defined list of test scripts to add to the pre-defined list when the application GUI is shown
            /// </summary>
            public List<CORE_PREDEFINED_TESTS> PredefinedTestList;

            /// <summary>
            /// The STOPSCRIPT setting for the script behaviour required
            /// </summary>
            public CORE_STOPSCRIPT_TYPE StopScript;

            /// <summary>
            /// A flag for if the application should autorun predefined scripts mode, or not
            /// </summary>
            public bool AutorunScript;

            /// <summary>
            /// A flag to indicate of a marketing message should be shown at the intro to the application
            /// </summary>
            public bool MarketingIntroMessage;

            /// <summary>
            /// A flag to indicate in a failed test can be retried
            /// </summary>
            public bool FailRetryAllowed;

            /// <summary>
            /// The operator TPF setting for the library
            /// </summary>
            public CORE_TPF OperatorTpf;

            /// <summary>
            /// A flag to enable/disable session resets on a fresh run of the application.
            /// This doesn't apply to the library in any way, it is something end-user systems can use.
            /// </summary>
            public bool SessionResetEnabled;

            /// <summary>
            /// A flags value to indicate whether a session should be restored or not
            /// This doesn't apply to the library in any way, it is something end-user systems can use.
            /// </summary>
            public bool SessionRestore;

            /// <summary>
            /// A flag to indicate in a fresh group information is gathered after it is selected for a test run
            /// or the results from loaded from a previous report are good to use
            /// </summary>
            public bool GatherGrpInfoB4Test;

            /// <summary>
            /// An overriding filename used for the System Score PDF report for the UI
            /// </summary>
            public string SystemScorePath;

            /// <summary>
            /// A flag indicate whether the UEFI runtime has failed or not
            /// </summary>
            public bool UEFIRestart;

            /// <summary>
            /// A flag indicating if the UEFI tests should be resumed based upon a user operation or not
            /// </summary>
            public bool UEFITestResume;

            /// <summary>
            /// A flag indicating if the sub device information should be shown during the run time
            /// </summary>
            public bool SubDevice_Show;

            /// <summary>
            /// A flag inidicating whether the sub device information is shown as flat or list
            /// </summary>
            public bool SubDevice_Flat;

            /// <summary>
            /// A flag to enforce debugging mode in the library
            /// </summary>
            public bool Enable_Dump;

            /// <summary>
            /// A flag to disable any debug, this can override the enabling by dump option, or the
            /// additional debug enable function call
            /// </summary>
            public bool DisableDebug;

            /// <summary>
            /// A list of application defined parameters that can be populated and notified into the reports
            /// </summary>
            public List<CORE_CFG_SETTINGS_APP_DEF> AppDefinedOptions;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_CFG_SETTINGS))
                    return false;

                return Equals((CORE_CFG_SETTINGS)obj);
            }

            public bool Equals(CORE_CFG_SETTINGS other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_CFG_SETTINGS object1, CORE_CFG_SETTINGS object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_CFG_SETTINGS object1, CORE_CFG_SETTINGS object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines a user specified input item into the core library
        /// </summary>
        public struct CORE_USER_DEFINED_FIELDS
        {
            /// <summary>
            /// The name of the field
            /// </summary>
            public string pName;

            /// <summary>
            /// The value of the field
            /// </summary>
            public string pContent;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_USER_DEFINED_FIELDS))
                    return false;

                return Equals((CORE_USER_DEFINED_FIELDS)obj);
            }

            public bool Equals(CORE_USER_DEFINED_FIELDS other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_USER_DEFINED_FIELDS object1, CORE_USER_DEFINED_FIELDS object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_USER_DEFINED_FIELDS object1, CORE_USER_DEFINED_FIELDS object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines a pre-defined test script to add to the list
        /// </summary>
        public struct CORE_PREDEFINED_TESTS
        {
            /// <summary>
            /// The path of the pre-defined test script
            /// </summary>
            public string ScriptPath;

            /// <summary>
            /// The description of the test script
            /// </summary>
            public string Description;

            /// <summary>
            /// The title of the test script
            /// </summary>
            public string Title;

            /// <summary>
            /// The duration of the test script
            /// </summary>
            public string Time;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_PREDEFINED_TESTS))
                    return false;

                return Equals((CORE_PREDEFINED_TESTS)obj);
            }

            public bool Equals(CORE_PREDEFINED_TESTS other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_PREDEFINED_TESTS object1, CORE_PREDEFINED_TESTS object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_PREDEFINED_TESTS object1, CORE_PREDEFINED_TESTS object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defins a simple application defined option
        /// </summary>
        public struct CORE_CFG_SETTINGS_APP_DEF
        {
            /// <summary>
            /// The name of the application defined value
            /// </summary>
            public string AppDefinedName;

            /// <summary>
            /// The value of the application defined value
            /// </summary>
            public string AppDefinedValue;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_CFG_SETTINGS_APP_DEF))
                    return false;

                return Equals((CORE_CFG_SETTINGS_APP_DEF)obj);
            }

            public bool Equals(CORE_CFG_SETTINGS_APP_DEF other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_CFG_SETTINGS_APP_DEF object1, CORE_CFG_SETTINGS_APP_DEF object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_CFG_SETTINGS_APP_DEF object1, CORE_CFG_SETTINGS_APP_DEF object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines the QRresult data to be stored as a QRcode
        /// </summary>
        public struct CORE_QRCODE_RESULT_DATA
        {
            /// <summary>
            /// The group of the test to include
            /// </summary>
            public Int16 Group;

            /// <summary>
            /// The device of the test to include
            /// </summary>
            public Int16 Device;

            /// <summary>
            /// The test number to include
            /// </summary>
            public Int16 Test;

            /// <summary>
            /// The overall pass/fail result of the test
            /// </summary>
            public CORE_RESULT_TYPE Result;

            /// <summary>
            /// The start time of the test
            /// </summary>
            public DateTime StartTime;

            /// <summary>
            /// The end time of the test
            /// </summary>
            public DateTime EndTime;

            /// <summary>
            /// The error code, if the test failed and an error code was available - otherwise
            /// it will be populated with the text NotAvailable
            /// </summary>
            public string ErrorCode;

            /// <summary>
            /// An extra information field which is available, should be an Aa error code, but can 
            /// be populated with anything the tester deems fit
            /// </summary>
            public string ExtraInfo;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_QRCODE_RESULT_DATA))
                    return false;

                return Equals((CORE_QRCODE_RESULT_DATA)obj);
            }

            public bool Equals(CORE_QRCODE_RESULT_DATA other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_QRCODE_RESULT_DATA object1, CORE_QRCODE_RESULT_DATA object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_QRCODE_RESULT_DATA object1, CORE_QRCODE_RESULT_DATA object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines the generic systemInfo data type
        /// </summary>
        public struct CORE_SYSTEM_INFO_PARTITION
        {
            /// <summary>
            /// The name of the partition
            /// </summary>
            public string Name;

            /// <summary>
            /// The reference ID of the partition, mostly for driver calling applications
            /// </summary>
            public string Identifier;

            /// <summary>
            /// A string containing the type of the partition
            /// </summary>
            public string Type;

            /// <summary>
            /// The letter of the partition if found
            /// </summary>
            public char Letter;

            /// <summary>
            /// The total partition size
            /// </summary>
            public UInt64 Size;

            /// <summary>
            /// The total amount of used space on this parition
            /// </summary>
            public UInt64 UsedSize;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_SYSTEM_INFO_PARTITION))
                    return false;

                return Equals((CORE_SYSTEM_INFO_PARTITION)obj);
            }

            public bool Equals(CORE_SYSTEM_INFO_PARTITION other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_SYSTEM_INFO_PARTITION object1, CORE_SYSTEM_INFO_PARTITION object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_SYSTEM_INFO_PARTITION object1, CORE_SYSTEM_INFO_PARTITION object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines the drive information struct
        /// </summary>
        public struct CORE_SYSTEM_INFO_DRIVE
        {
            /// <summary>
            /// A reference of the GroupID the partition is part of
            /// </summary>
            public Int16 GroupID;

            /// <summary>
            /// A reference id of the device the partition is part of
            /// </summary>
            public Int16 DeviceID;

            /// <summary>
            /// The user friendly name of the drive
            /// </summary>
            public string Name;

            /// <summary>
            /// The list of SMART temperature values that have been gathered
            /// </summary>
            public List<CORE_SYSTEM_INFO_TEMPERATURE> Temperatures;

            /// <summary>
            /// The total size of the SSD/HDD
            /// </summary>
            public UInt64 TotalSize;

            /// <summary>
            /// The total used size of the SSD/HDD
            /// </summary>
            public UInt64 TotalUsedSize;

            /// <summary>
            /// The total unallocated size of the SSD/HDD
            /// </summary>
            public UInt64 TotalUnallocated;

            /// <summary>
            /// The partitions found on the SSD/HDD and their information
            /// </summary>
            public List<CORE_SYSTEM_INFO_PARTITION> Partitions;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_SYSTEM_INFO_DRIVE))
                    return false;

                return Equals((CORE_SYSTEM_INFO_DRIVE)obj);
            }

            public bool Equals(CORE_SYSTEM_INFO_DRIVE other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_SYSTEM_INFO_DRIVE object1, CORE_SYSTEM_INFO_DRIVE object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_SYSTEM_INFO_DRIVE object1, CORE_SYSTEM_INFO_DRIVE object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure provides information on a cpu core
        /// </summary>
        public struct CORE_SYSTEM_INFO_CORE
        {
            /// <summary>
            /// The core temperature of an individual core, if found
            /// </summary>
            public Int16 Temperature;

            /// <summary>
            /// The core usage of an individual core, if found
            /// </summary>
            public Int16 Usage;

            /// <summary>
            /// The speed of the core in MHz if found
            /// </summary>
            public Int32 Speed;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_SYSTEM_INFO_CORE))
                    return false;

                return Equals((CORE_SYSTEM_INFO_CORE)obj);
            }

            public bool Equals(CORE_SYSTEM_INFO_CORE other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_SYSTEM_INFO_CORE object1, CORE_SYSTEM_INFO_CORE object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_SYSTEM_INFO_CORE object1, CORE_SYSTEM_INFO_CORE object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines the graphics card information structures
        /// </summary>
        public struct CORE_SYSTEM_INFO_GRAPHIC
        {
            /// <summary>
            /// The temperatures gathered from the sensors - if found
            /// </summary>
            public List<CORE_SYSTEM_INFO_TEMPERATURE> Temperatures;

            /// <summary>
            /// The fan speeds that are available, if found
            /// </summary>
            public List<CORE_SYSTEM_INFO_SPEED> FanSpeeds;

            /// <summary>
            /// The clock speeds that are available, if found
            /// </summary>
            public List<CORE_SYSTEM_INFO_SPEED> ClockSpeeds;

            /// <summary>
            /// The name of the graphics card
            /// </summary>
            public string Name;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_SYSTEM_INFO_GRAPHIC))
                    return false;

                return Equals((CORE_SYSTEM_INFO_GRAPHIC)obj);
            }

            public bool Equals(CORE_SYSTEM_INFO_GRAPHIC other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_SYSTEM_INFO_GRAPHIC object1, CORE_SYSTEM_INFO_GRAPHIC object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_SYSTEM_INFO_GRAPHIC object1, CORE_SYSTEM_INFO_GRAPHIC object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines information about a system voltage sensor type
        /// </summary>
        public struct CORE_SYSTEM_INFO_VOLTAGE
        {
            /// <summary>
            /// The current voltage detected
            /// </summary>
            public float Voltage;

            /// <summary>
            /// The name of this particular sensor
            /// </summary>
            public string Name;

            /// <summary>
            /// An enumeration of the source of this sensor type
            /// </summary>
            public CORE_SYSTEM_INFO_SOURCE SensorSource;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_SYSTEM_INFO_VOLTAGE))
                    return false;

                return Equals((CORE_SYSTEM_INFO_VOLTAGE)obj);
            }

            public bool Equals(CORE_SYSTEM_INFO_VOLTAGE other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_SYSTEM_INFO_VOLTAGE object1, CORE_SYSTEM_INFO_VOLTAGE object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_SYSTEM_INFO_VOLTAGE object1, CORE_SYSTEM_INFO_VOLTAGE object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines information about a system power sensor type
        /// </summary>
        public struct CORE_SYSTEM_INFO_POWER
        {
            /// <summary>
            /// The current power detected
            /// </summary>
            public float Power;

            /// <summary>
            /// The name of this particular sensor
            /// </summary>
            public string Name;

            /// <summary>
            /// An enumeration of the source of this sensor type
            /// </summary>
            public CORE_SYSTEM_INFO_SOURCE SensorSource;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_SYSTEM_INFO_POWER))
                    return false;

                return Equals((CORE_SYSTEM_INFO_POWER)obj);
            }

            public bool Equals(CORE_SYSTEM_INFO_POWER other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_SYSTEM_INFO_POWER object1, CORE_SYSTEM_INFO_POWER object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_SYSTEM_INFO_POWER object1, CORE_SYSTEM_INFO_POWER object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines information about a system utilisation sensor type
        /// </summary>
        public struct CORE_SYSTEM_INFO_UTILISATION
        {
            /// <summary>
            /// The usage of this particular sensor
            /// </summary>
            public Int16 Usage;

            /// <summary>
            /// The name of this particular sensor
            /// </summary>
            public string Name;
            
            /// <summary>
            /// An enumeration of the source of this sensor type
            /// </summary>
            public CORE_SYSTEM_INFO_SOURCE SensorSource;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_SYSTEM_INFO_UTILISATION))
                    return false;

                return Equals((CORE_SYSTEM_INFO_UTILISATION)obj);
            }

            public bool Equals(CORE_SYSTEM_INFO_UTILISATION other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_SYSTEM_INFO_UTILISATION object1, CORE_SYSTEM_INFO_UTILISATION object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_SYSTEM_INFO_UTILISATION object1, CORE_SYSTEM_INFO_UTILISATION object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines information about a system speed sensor type
        /// </summary>
        public struct CORE_SYSTEM_INFO_SPEED
        {
            /// <summary>
            /// The speed of this particular sensor
            /// </summary>
            public Int32 Speed;

            /// <summary>
            /// The name of this particular sensor
            /// </summary>
            public string Name;
            
            /// <summary>
            /// An enumeration of the source of this sensor type
            /// </summary>
            public CORE_SYSTEM_INFO_SOURCE SensorSource;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_SYSTEM_INFO_SPEED))
                    return false;

                return Equals((CORE_SYSTEM_INFO_SPEED)obj);
            }

            public bool Equals(CORE_SYSTEM_INFO_SPEED other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_SYSTEM_INFO_SPEED object1, CORE_SYSTEM_INFO_SPEED object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_SYSTEM_INFO_SPEED object1, CORE_SYSTEM_INFO_SPEED object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines a temperature sensor type
        /// </summary>
        public struct CORE_SYSTEM_INFO_TEMPERATURE
        {
            /// <summary>
            /// The current temperature of the sensor
            /// </summary>
            public Int16 Temperature;

            /// <summary>
            /// The name of the sensor
            /// </summary>
            public string Name;

            /// <summary>
            /// An enumeration of the source of this sensor type
            /// </summary>
            public CORE_SYSTEM_INFO_SOURCE SensorSource;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_SYSTEM_INFO_TEMPERATURE))
                    return false;

                return Equals((CORE_SYSTEM_INFO_TEMPERATURE)obj);
            }

            public bool Equals(CORE_SYSTEM_INFO_TEMPERATURE other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_SYSTEM_INFO_TEMPERATURE object1, CORE_SYSTEM_INFO_TEMPERATURE object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_SYSTEM_INFO_TEMPERATURE object1, CORE_SYSTEM_INFO_TEMPERATURE object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines the overall system information structure
        /// </summary>
        public struct CORE_SYSTEM_INFO
        {
            /// <summary>
            /// A list of the found drives SSD/HDD and their alurm SMART for temperatures
            /// </summary>
            public List<CORE_SYSTEM_INFO_DRIVE> DriveInfo;

            /// <summary>
            /// A list of the found cores gathered temperatures along with other information
            /// </summary>
            public List<CORE_SYSTEM_INFO_CORE> CoreInfo;

            /// <summary>
            /// A list of the found instances of video cards
            /// </summary>
            public List<CORE_SYSTEM_INFO_GRAPHIC> GraphicInfo;

            /// <summary>
            /// A list of found information about system sensors connected to the motherboard/other device
            /// </summary>
            public List<CORE_SYSTEM_INFO_TEMPERATURE> Motherboard_Temperatures;

            /// <summary>
            /// A list of found information about system sensors connected to the motherboard/other device
            /// </summary>
            public List<CORE_SYSTEM_INFO_SPEED> Motherboard_Fans;

            /// <summary>
            /// A list of found information about system sensors connected to the motherboard/other device
            /// </summary>
            public List<CORE_SYSTEM_INFO_VOLTAGE> Motherboard_Voltages;

            /// <summary>
            /// A list of found information about system sensors connected to the motherboard/other device
            /// </summary>
            public List<CORE_SYSTEM_INFO_POWER> Motherboard_Powers;

            /// <summary>
            /// A list of found information about system sensors connected to the motherboard/other device
            /// </summary>
            public List<CORE_SYSTEM_INFO_SPEED> Processor_Fans;

            /// <summary>
            /// A list of found information about system sensors connected to the motherboard/other device
            /// </summary>
            public List<CORE_SYSTEM_INFO_VOLTAGE> Processor_Voltages;

            /// <summary>
            /// A list of found information about system sensors connected to the motherboard/other device
            /// </summary>
            public List<CORE_SYSTEM_INFO_POWER> Processor_Powers;

            /// <summary>
            /// A list of found information about system sensors connected to the motherboard/other device
            /// </summary>
            public List<CORE_SYSTEM_INFO_TEMPERATURE> Processor_Temperatures;

            /// <summary>
            /// A list of found information about system sensors connected to the motherboard/other device
            /// </summary>
            public List<CORE_SYSTEM_INFO_SPEED> Other_Fans;

            /// <summary>
            /// A list of found information about system sensors connected to the motherboard/other device
            /// </summary>
            public List<CORE_SYSTEM_INFO_SPEED> Other_Clocks;

            /// <summary>
            /// A list of found information about system sensors connected to the motherboard/other device
            /// </summary>
            public List<CORE_SYSTEM_INFO_VOLTAGE> Other_Voltages;

            /// <summary>
            /// A list of found information about system sensors connected to the motherboard/other device
            /// </summary>
            public List<CORE_SYSTEM_INFO_POWER> Other_Powers;

            /// <summary>
            /// A list of found information about system sensors connected to the motherboard/other device
            /// </summary>
            public List<CORE_SYSTEM_INFO_TEMPERATURE> Other_Temperatures;

            /// <summary>
            /// A list of found information about system sensors connected to the motherboard/other device
            /// </summary>
            public List<CORE_SYSTEM_INFO_UTILISATION> Other_Utilisations;

            /// <summary>
            /// The current memory usage percentage
            /// </summary>
            public Int16 MemoryUsage;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_SYSTEM_INFO))
                    return false;

                return Equals((CORE_SYSTEM_INFO)obj);
            }

            public bool Equals(CORE_SYSTEM_INFO other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_SYSTEM_INFO object1, CORE_SYSTEM_INFO object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_SYSTEM_INFO object1, CORE_SYSTEM_INFO object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines generic information about a wireless channel signal strength
        /// </summary>
        public struct CORE_WIRELESS_CHANNELSIGNAL_STRUCT
        {
            /// <summary>
            /// The BSSID of the access point that this generic structure is identifying
            /// </summary>
            public string MacAddress;

            /// <summary>
            /// The channel ID that this generic structure is identifying
            /// </summary>
            public UInt16 Channel;

            /// <summary>
            /// A flag to identify if the structure is in peer to peer mode
            /// </summary>
            public bool AddHoc;

            /// <summary>
            /// The signal strength in percent
            /// </summary>
            public UInt16 SignalStrengthPercent;

            /// <summary>
            /// The underlying signal strength value as per system
            /// </summary>
            public UInt32 SignalStrengthValue;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_WIRELESS_CHANNELSIGNAL_STRUCT))
                    return false;

                return Equals((CORE_WIRELESS_CHANNELSIGNAL_STRUCT)obj);
            }

            public bool Equals(CORE_WIRELESS_CHANNELSIGNAL_STRUCT other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_WIRELESS_CHANNELSIGNAL_STRUCT object1, CORE_WIRELESS_CHANNELSIGNAL_STRUCT object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_WIRELESS_CHANNELSIGNAL_STRUCT object1, CORE_WIRELESS_CHANNELSIGNAL_STRUCT object2)
            {
                return (!object1.Equals(object2));
            }
        };

        /// <summary>
        /// This structure defines the network adapter information for technical tech support information
        /// </summary>
        public struct CORE_WIRELESS_ACCESSPOINT_STRUCT
        {
            /// <summary>
            /// The Ascii access point name 
            /// </summary>
            public string AccessPointName;

            /// <summary>
            /// The decrypt paramerter indication for if security is enabled or not
            /// </summary>
            public bool SecurityEnabled;

            /// <summary>
            /// The access point authentication type
            /// </summary>
            public CORE_WIRELESS_ACCESSPOINT_AUTHENT SecurityAuthentication;

            /// <summary>
            /// This is the way that is required to store the individual BSSID Mac Addresses when you
            /// have a single SSID for all the, effectively, routers (e.g. BT Openzone and BT Fon)
            /// </summary>
            public List<CORE_WIRELESS_CHANNELSIGNAL_STRUCT> Channels;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_WIRELESS_ACCESSPOINT_STRUCT))
                    return false;

                return Equals((CORE_WIRELESS_ACCESSPOINT_STRUCT)obj);
            }

            public bool Equals(CORE_WIRELESS_ACCESSPOINT_STRUCT other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_WIRELESS_ACCESSPOINT_STRUCT object1, CORE_WIRELESS_ACCESSPOINT_STRUCT object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_WIRELESS_ACCESSPOINT_STRUCT object1, CORE_WIRELESS_ACCESSPOINT_STRUCT object2)
            {
                return (!object1.Equals(object2));
            }
        };

        /// <summary>
        /// This structure defines the network adapter information for technical tech support information
        /// </summary>
        public struct CORE_WIRELESS_DATA_STRUCT
        {
            /// <summary>
            /// The adapter name
            /// </summary>
            public string AdapterName;

            /// <summary>
            /// The GUID of the wireless adapter
            /// </summary>
            public string GUID;

            /// <summary>
            /// The wireless data
            /// </summary>
            public List<CORE_WIRELESS_ACCESSPOINT_STRUCT> AccessPoints;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_WIRELESS_DATA_STRUCT))
                    return false;

                return Equals((CORE_WIRELESS_DATA_STRUCT)obj);
            }

            public bool Equals(CORE_WIRELESS_DATA_STRUCT other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_WIRELESS_DATA_STRUCT object1, CORE_WIRELESS_DATA_STRUCT object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_WIRELESS_DATA_STRUCT object1, CORE_WIRELESS_DATA_STRUCT object2)
            {
                return (!object1.Equals(object2));
            }
        };

        /// <summary>
        /// This structure defines the UEFI tool data type
        /// </summary>
        public struct CORE_UEFI_TOOL
        {
            /// <summary>
            /// The name of the tool to launch
            /// </summary>
            public string ToolName;

            /// <summary>
            /// An optional full path to the icon definition of the tool
            /// </summary>
            public string ToolIcon;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_UEFI_TOOL))
                    return false;

                return Equals((CORE_UEFI_TOOL)obj);
            }

            public bool Equals(CORE_UEFI_TOOL other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_UEFI_TOOL object1, CORE_UEFI_TOOL object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_UEFI_TOOL object1, CORE_UEFI_TOOL object2)
            {
                return (!object1.Equals(object2));
            }
        };

        /// <summary>
        /// This structure defines a list of physical data that should be presented to the caller
        /// </summary>
        public struct CORE_DRIVE_LIST
        {
            /// <summary>
            /// The phsyical drive name in a form like \\\\.\\Physical Drive PhysIndex
            /// </summary>
            public string PhysDriveName;

            /// <summary>
            /// The name of the drive in a friendly format
            /// </summary>
            public string DriveName;

            /// <summary>
            /// The name of the drive hardware model
            /// </summary>
            public string DriveModel;

            /// <summary>
            /// The serial number of the drive model
            /// </summary>
            public string DriveSerial;

            /// <summary>
            /// The size of the drive
            /// </summary>
            public UInt64 DriveSize;

            /// <summary>
            /// A flag to indicate if the drive is part of a RAID set
            /// </summary>
            public bool InRaid;

            /// <summary>
            /// A flag to indicate if the drive is part of a volume set drive
            /// </summary>
            public bool InRaidVolume;

            /// <summary>
            /// A value to identify what type of drive
            /// </summary>
            public CORE_DRIVE_TYPE DriveType;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_DRIVE_LIST))
                    return false;

                return Equals((CORE_DRIVE_LIST)obj);
            }

            public bool Equals(CORE_DRIVE_LIST other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_DRIVE_LIST object1, CORE_DRIVE_LIST object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_DRIVE_LIST object1, CORE_DRIVE_LIST object2)
            {
                return (!object1.Equals(object2));
            }
        };

        /// <summary>
        /// This structure defines a list of predefined tests with their names and descriptions
        /// </summary>
        public struct CORE_CONFIG_PREDEFINED_TEST_VALUE
        {
            /// <summary>
            /// A pdsx filename of a test to load
            /// </summary>
            public string ScriptFilename;

            /// <summary>
            /// A friendly name of the a test
            /// </summary>
            public string Name;

            /// <summary>
            /// A more rich description of a test that includes the pdsx
            /// </summary>
            public string Description;

            /// <summary>
            /// A text representation of the script duration
            /// </summary>
            public string Duration;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_CONFIG_PREDEFINED_TEST_VALUE))
                    return false;

                return Equals((CORE_CONFIG_PREDEFINED_TEST_VALUE)obj);
            }

            public bool Equals(CORE_CONFIG_PREDEFINED_TEST_VALUE other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_CONFIG_PREDEFINED_TEST_VALUE object1, CORE_CONFIG_PREDEFINED_TEST_VALUE object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_CONFIG_PREDEFINED_TEST_VALUE object1, CORE_CONFIG_PREDEFINED_TEST_VALUE object2)
            {
                return (!object1.Equals(object2));
            }
        };

        /// <summary>
        /// This structure defines the user defined field type
        /// </summary>
        public struct CORE_CONFIG_USERDEFINED_FIELD_TYPE
        {
            /// <summary>
            /// The identifier ID of the user defined field
            /// </summary>
            public Int16 ID;

            /// <summary>
            /// The name of the user based field
            /// </summary>
            public string Name;

            /// <summary>
            /// The value in the field to be used
            /// </summary>
            public string Value;

            /// <summary>
            /// The mask of what can be entered in this window
            /// </summary>
            public string Mask;

            /// <summary>
            /// The example of what the user can enter into the window
            /// </summary>
            public string MaskExample;

            /// <summary>
            /// A flag to indicate if the user can edit/modify this field
            /// </summary>
            public bool Locked;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_CONFIG_USERDEFINED_FIELD_TYPE))
                    return false;

                return Equals((CORE_CONFIG_USERDEFINED_FIELD_TYPE)obj);
            }

            public bool Equals(CORE_CONFIG_USERDEFINED_FIELD_TYPE other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_CONFIG_USERDEFINED_FIELD_TYPE object1, CORE_CONFIG_USERDEFINED_FIELD_TYPE object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_CONFIG_USERDEFINED_FIELD_TYPE object1, CORE_CONFIG_USERDEFINED_FIELD_TYPE object2)
            {
                return (!object1.Equals(object2));
            }
        };

        /// <summary>
        /// This structure defines the ENUM configuration options in the file, and is part of the
        /// CORE_CONFIG_FILE_OPTIONS structure.
        /// </summary>
        public struct CORE_CONFIG_FILE_ENUMS
        {
            /// <summary>
            /// The ENUM ID value of the item
            /// </summary>
            public Int32 EnumID;

            /// <summary>
            /// The name of the item for use in UI components, saved into the XML file instead of the ID
            /// </summary>
            public string Name;

            /// <summary>
            /// An optional description field for an ENUM value
            /// </summary>
            public string Description;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_CONFIG_FILE_ENUMS))
                    return false;

                return Equals((CORE_CONFIG_FILE_ENUMS)obj);
            }

            public bool Equals(CORE_CONFIG_FILE_ENUMS other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_CONFIG_FILE_ENUMS object1, CORE_CONFIG_FILE_ENUMS object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_CONFIG_FILE_ENUMS object1, CORE_CONFIG_FILE_ENUMS object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines the configuration file settings that can be made available
        /// to an interface library
        /// </summary>
        public struct CORE_CONFIG_FILE_OPTIONS
        {
            /// <summary>
            /// The id number of the config option - needed for the inner workings of the application
            /// </summary>
            public Int32 Id;

            /// <summary>
            /// The 'friendly' name of the option - required for association inside XML
            /// </summary>
            public string Name;

            /// <summary>
            /// A friendly name of the option - required to display it outside the XML processor
            /// </summary>
            public string Description;

            /// <summary>
            /// The type of the configuration option
            /// </summary>
            public CORE_CONFIG_FILE_OPTION_TYPE Type;

            /// <summary>
            /// A flags value to determine if the optiion was displayed in the configuration file
            /// </summary>
            public bool PresentInConfig;

            /// <summary>
            /// This is the value from the configuration global settings
            /// </summary>
            public object Value;

            /// <summary>
            /// This is maintained within the WS API standard driver interface groups
            /// </summary>
            public List<CORE_CONFIG_FILE_ENUMS> EnumList;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_CONFIG_FILE_OPTIONS))
                    return false;

                return Equals((CORE_CONFIG_FILE_OPTIONS)obj);
            }

            public bool Equals(CORE_CONFIG_FILE_OPTIONS other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_CONFIG_FILE_OPTIONS object1, CORE_CONFIG_FILE_OPTIONS object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_CONFIG_FILE_OPTIONS object1, CORE_CONFIG_FILE_OPTIONS object2)
            {
                return (!object1.Equals(object2));
            }
        };

        /// <summary>
        /// This structure defines a single command line option and associated values
        /// </summary>
        public struct CORE_COMMAND_LINE_OPTIONS
        {
            /// <summary>
            /// The ID value of the option - used internally within the driver interface and
            /// is not the same as the value in the XML configuration file
            /// </summary>
            public Int32 Id;

            /// <summary>
            /// The name of the option
            /// </summary>
            public string Name;

            /// <summary>
            /// The description of the option
            /// </summary>
            public string Description;

            /// <summary>
            /// The type of command line option
            /// </summary>
            public CORE_COMMAND_LINE_OPTION_TYPE Type;

            /// <summary>
            /// A flag used internally to the parsing of the file that indicates whether an option
            /// was present in the command line options file
            /// </summary>
            public bool PresentInCommand;

            /// <summary>
            /// The value of the parameter - only relevant if associated with a CORE_COMMAND_LINE_OPTION_TYPE
            /// of CORE_COMMAND_OPTION_FILENAME and CORE_COMMAND_OPTION_DIRECTORY in the ENUM above
            /// </summary>
            public string Value;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_COMMAND_LINE_OPTIONS))
                    return false;

                return Equals((CORE_COMMAND_LINE_OPTIONS)obj);
            }

            public bool Equals(CORE_COMMAND_LINE_OPTIONS other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_COMMAND_LINE_OPTIONS object1, CORE_COMMAND_LINE_OPTIONS object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_COMMAND_LINE_OPTIONS object1, CORE_COMMAND_LINE_OPTIONS object2)
            {
                return (!object1.Equals(object2));
            }
        }

        /// <summary>
        /// This structure defines the grouping of options and presentations in the 
        /// configuration file and command line file
        /// </summary>
        public struct CORE_CONFIG_FILE_CATEGORIES
        {
            /// <summary>
            /// An enumerated id of the category type
            /// </summary>
            public Int32 Id;

            /// <summary>
            /// An optional icon filename for the category
            /// </summary>
            public string ImageFilename;

            /// <summary>
            /// A descriptive name for the category of pages
            /// </summary>
            public string Name;

            /// <summary>
            /// A longer description for the category of pages
            /// </summary>
            public string Description;

            /// <summary>
            /// A set of options for a category of pages
            /// </summary>
            public List<CORE_CONFIG_FILE_OPTIONS> Options;

            public override Int32 GetHashCode()
            {
                Int32 CalcHash = 0;

                foreach (System.Reflection.FieldInfo Entry in this.GetType().GetFields())
                {
                    CalcHash = CalcHash * 31 + (Entry.GetValue(this)?.GetHashCode() ?? 0);
                }

                return (CalcHash);
            }

            public override bool Equals(object obj)
            {
                if (!(obj is CORE_CONFIG_FILE_CATEGORIES))
                    return false;

                return Equals((CORE_CONFIG_FILE_CATEGORIES)obj);
            }

            public bool Equals(CORE_CONFIG_FILE_CATEGORIES other)
            {
                bool Equality = false;

                if (GetHashCode() == other.GetHashCode())
                {
                    Equality = true;
                }
                return (Equality);
            }

            public static bool operator ==(CORE_CONFIG_FILE_CATEGORIES object1, CORE_CONFIG_FILE_CATEGORIES object2)
            {
                return (object1.Equals(object2));
            }

            public static bool operator !=(CORE_CONFIG_FILE_CATEGORIES object1, CORE_CONFIG_FILE_CATEGORIES object2)
            {
                return (!object1.Equals(object2));
            }
        }
        #endregion

        #region Enumerations

        /// <summary>
        /// This enumeration details all the types of additional debug that are available
        /// </summary>
        public enum CORE_ADDITIONAL_DEBUG_TYPE
        {
            /// <summary>
            /// ALL is 0 and each custom slot follows in order. SENSOR is 6 and WMI is 7.
            /// </summary>
            CORE_DEBUG_ALL=0,
            CORE_DEBUG_CUSTOM1,
            CORE_DEBUG_CUSTOM2,
            CORE_DEBUG_CUSTOM3,
            CORE_DEBUG_CUSTOM4,
            CORE_DEBUG_CUSTOM5,
            CORE_DEBUG_SENSOR,
            CORE_DEBUG_WMI
        };

        /// <summary>
        /// This enumeration details the possible error generated return codes expected back from the application.  This will normally
        /// not be handled by the calling program, but instead by the CORE_SetAppReturnCode
        /// </summary>
        public enum CORE_APP_RETURN
        {
            /// <summary>
            /// Explicit values pin the codes the process hands back. 0x05 is not assigned, so
            /// CORE_RET_SXML_FAILURE is 6, not the next value in the list.
            /// </summary>
            CORE_RET_OK=0x00,               // Everything passes - the core returned 'closeapp'
            CORE_RET_GENERAL_FAILURE,       // A general error has occurred
            CORE_RET_FAULT,                 // The core forced a fault upon the driver interface
            CORE_RET_LICENSE_FAILURE,       // There was a licensing check on load of license
            CORE_RET_TEST_FAILURE,          // There was one or more test failures
            /// <summary>
            /// Explicit 0x06 leaves 5 unused. An added member placed after this would become 7, not
            /// 5.
            /// </summary>
            CORE_RET_SXML_FAILURE=0x06      // SXML validation is failure reported
        };

        /// <summary>
        /// This enumeration defines the acceptable command line option types
        /// </summary>
        public enum CORE_COMMAND_LINE_OPTION_TYPE
        {
            /// <summary>
            /// INVALID is 0, so a default option is invalid. Only FILENAME (2) and DIRECTORY (3)
            /// carry a Value, per the CORE_COMMAND_LINE_OPTIONS comment.
            /// </summary>
            CORE_COMMAND_OPTION_INVALID=0,
            CORE_COMMAND_OPTION_ON,
            CORE_COMMAND_OPTION_FILENAME,
            CORE_COMMAND_OPTION_DIRECTORY
        };

        /// <summary>
        /// This enumeration defines the acceptable configuration file options types
        /// </summary>
        public enum CORE_CONFIG_FILE_OPTION_TYPE
        {
            /// <summary>
            /// The gaps at 5 and 7 are deliberate. CORE_CONFIG_OPTION_SCRIPT_LIST is 6 and
            /// USERDEFINE_FIELD is 8, and members after 8 count on from there (DIRECTORY = 9 ...
            /// UEFIRESULTFILE = 14). Insert new members only at the end, or give them explicit
            /// values.
            /// </summary>
            CORE_CONFIG_OPTION_INVALID=0,
            CORE_CONFIG_OPTION_ENUM,
            CORE_CONFIG_OPTION_BOOL,
            CORE_CONFIG_OPTION_STRING,
            CORE_CONFIG_OPTION_NUMERIC,
            /// <summary>
            /// Explicit value: 5 is skipped.
            /// </summary>
            CORE_CONFIG_OPTION_SCRIPT_LIST=6,
            /// <summary>
            /// Explicit value: 7 is skipped. The following members continue 9, 10, 11 and so on.
            /// </summary>
            CORE_CONFIG_OPTION_USERDEFINE_FIELD=8,
            CORE_CONFIG_OPTION_DIRECTORY,
            CORE_CONFIG_OPTION_FILENAME_LOADLICENSE,
            CORE_CONFIG_OPTION_FILENAME_SAVEPDF,
            CORE_CONFIG_OPTION_FILENAME_SAVEXML,
            CORE_CONFIG_OPTION_INTERFACE_DEFINED,
            CORE_CONFIG_OPTION_FILENAME_UEFIRESULTFILE
        };

        /// <summary>
        /// This enumeration sets the possible test run mode
        /// </summary>
        public enum CORE_CONFIG_MODE
        {
            /// <summary>
            /// INVALID is 0, so a CORE_TEST_LIST left at default has no usable mode. DURATION
            /// treats ModeCount as seconds, and LAPS treats it as a loop count.
            /// </summary>
            CORE_MODE_INVALID=0,
            CORE_MODE_DURATION,
            CORE_MODE_LAPS
        };

        /// <summary>
        /// This enumeration sets the different type of descriptive text strings that are packaged up
        /// for delivery into the driver interface GUI
        /// </summary>
        public enum CORE_DESCRIPT_TEXT_TYPE
        {
            /// <summary>
            /// NAME is 0, and INVALID (4) closes the list as an out-of-range marker.
            /// </summary>
            TEXT_TYPE_NAME=0,   /* The Name of the test*/
	        TEXT_TYPE_DESCRITP, /* The description - text only for the moment */
	        TEXT_TYPE_NOTE,     /* Test Note - if any */
	        TEXT_TYPE_TIME,     /* Default Time */
	        TEXT_TYPE_INVALID
        };

        /// <summary>
        /// This enumeration sets the different types of devices
        /// </summary>
        public enum CORE_DEVICE_TYPE
        {
            /// <summary>
            /// CORE_TESTABLE_TYPE is pinned to 1. INFO_ONLY and DEFAULT_TYPE follow as 2 and 3.
            /// </summary>
            CORE_INVALID_TYPE=0,
	        CORE_TESTABLE_TYPE=1,
            CORE_INFO_ONLY,
            CORE_DEFAULT_TYPE
        };

        /// <summary>
        /// Definitions to describe different drive types - it is possible for the system to recognise only a HDD and not an SSHD.
        /// </summary>
        public enum CORE_DRIVE_TYPE
        {
            /// <summary>
            /// Leading-comma style. Values run 0 to 6 in declaration order, with UNKNOWN as the
            /// zero default.
            /// </summary>
            CORE_DRIVE_TYPE_UNKNOWN = 0
            ,CORE_DRIVE_TYPE_HDD
            ,CORE_DRIVE_TYPE_SSD
            ,CORE_DRIVE_TYPE_SSHD
            ,CORE_DRIVE_TYPE_NVME
            ,CORE_DRIVE_TYPE_EMMC
            ,CORE_DRIVE_TYPE_REMOVABLE
        }

        /// <summary>
        /// This enumeration sets the severity of the fault
        /// </summary>
        public enum CORE_FAULT_SEVERITY
        {
            /// <summary>
            /// INVALID is 0, so a zero severity passed to CORE_FaultReport is not one of the real
            /// levels.
            /// </summary>
            CORE_FAULT_SEV_INVALID = 0,
            CORE_FAULT_SEV_FATAL,
            CORE_FAULT_SEV_MAJOR,
            CORE_FAULT_SEV_ERROR,
            CORE_FAULT_OTHER_ERROR
        };

        /// <summary>
        /// This enumeration defines the different features that can be enabled/disable in the library
        /// depending upon the loaded license centric version
        /// </summary>
        public enum CORE_LICENSED_FEATURES
        {
            /// <summary>
            /// No explicit start, so CORE_LIC_FEATURE_UEFI is 0 and the rest count up from there.
            /// Reordering changes which feature CORE_CheckLicenseFeature asks about.
            /// </summary>
            CORE_LIC_FEATURE_UEFI,
            CORE_LIC_FEATURE_BETA,
            CORE_LIC_FEATURE_TESTING,
            CORE_LIC_FEATURE_UEFI_TOOL
        };

        /// <summary>
        /// This enumeration sets the types of license expiry
        /// </summary>
        public enum CORE_LICEXPIRY_TYPE
        {
            /// <summary>
            /// Zero is support expiry, so a default-initialised license entry reads as support-type
            /// expiry, not as unknown.
            /// </summary>
            CORE_LICEXPIRE_SUPPORT=0,   /* Support Expiry - so product support will expire after this time,
                                         * The the product can continue (application will be able to function) */
            CORE_LICEXPIRE_DATE,        /* Expiry date - application license will expire and then stop working */
            CORE_LICEXPIRE_ROLLING,     /* Rolling date - to create an eval processor - not used */
            CORE_LICEXPIRE_UNKNOWN
        };

        /// <summary>
        /// This enumeration sets the different types of license files
        /// </summary>
        public enum CORE_LICLICENSE_TYPE
        {
            /// <summary>
            /// Zero is FULL, so a default-initialised CORE_LICENSE_ENTRY reports a full license
            /// type until filled in.
            /// </summary>
            CORE_LICTYPE_FULL=0,
            CORE_LICTYPE_EVAL,
            CORE_LICTYPE_DEV,
            CORE_LICTYPE_SYSINFO,
            CORE_LICTYPE_INVALID
        };

        /// <summary>
        /// This enumeration sets the message type for the audit messages
        /// </summary>
        public enum CORE_MESSAGE_TYPE
        {
            /// <summary>
            /// ERROR is 0, so an uninitialised message type logs as an error.
            /// </summary>
            CORE_TYPE_ERROR=0,
            CORE_TYPE_INFO,
            CORE_TYPE_TRACE
        };

        /// <summary>
        /// This enumeration defines a list of native interface message types that are sent in the native C interface format.  For future 
        /// utilisations, just leave as is
        /// </summary>
        public enum CORE_MSG_TYPE_NATIVE
        {
            /// <summary>
            /// INVALID is 0. PRETEST is appended last as 5 so the earlier values keep their
            /// numbers.
            /// </summary>
            CORE_MSG_TYPE_INVALID=0,
            CORE_MSG_TYPE_SCRIPT_START,
            CORE_MSG_TYPE_SCRIPT_COMPLETE,
            CORE_MSG_TYPE_STATUS,
            CORE_MSG_TYPE_RUNTIME
            ,CORE_MSG_TYPE_PRETEST   /* pretest msg */
        };

        /// <summary>
        /// This enumeration defines the possible values of the CORE_NODE structure
        /// </summary>
        public enum CORE_NODE_SYSINFO_TYPES
        {
            /// <summary>
            /// INVALID is 0. States then run NOT_GATHERED 1, GATHERING 2, GATHERED 3, ERR 4.
            /// </summary>
            CORE_SYSINFO_TYPE_INVALID=0,
            CORE_SYSINFO_TYPE_NOT_GATHERED,
            CORE_SYSINFO_TYPE_GATHERING,
            CORE_SYSINFO_TYPE_GATHERED,
            CORE_SYSINFO_TYPE_ERR
        };

        /// <summary>
        /// This enumeration sets the identifier of the node type
        /// </summary>
        public enum CORE_NODE_TYPE
        {
            /// <summary>
            /// INVALID is 0. Values then follow the tree depth: category 1, group 2, device 3, test
            /// 4.
            /// </summary>
            CORE_INVALID_ID=0,
            CORE_CATEGORY_ID,
            CORE_GROUP_ID,
            CORE_DEVICE_ID,
            CORE_TEST_ID
        };

        /// <summary>
        /// This enumeration sets the possible operating system return values
        /// </summary>
        public enum CORE_OS_PLATFORM
        {
            /// <summary>
            /// Leading-comma style. UNKNOWN is 0, and the platforms follow in order 1 to 4.
            /// </summary>
            CORE_OS_UNKNOWN = 0
            ,CORE_OS_X86                    // Windows OS x86 (32-bit)
            ,CORE_OS_X64                    // Windows OS x64 (64-bit)
            ,CORE_OS_ARM                    // Windows OS ARM (32-bit) ... ARMv7
            ,CORE_OS_ARM64                  // Windows OS AArch64 (64-bit) ... ARMv8/ARMv7
        };

        /// <summary>
        /// This enumeration defines the possible parameter input entry types
        /// </summary>
        public enum CORE_PARAM_TYPE
        {
            /// <summary>
            /// NUMBER is 0 and the values run on to 16. The PAIR_ members come in primary and
            /// secondary forms, so keep matching kinds together and add new members only at the
            /// end.
            /// </summary>
            CORE_PARAM_NUMBER=0,
            CORE_PARAM_STRING,
            CORE_PARAM_BOOL,
            CORE_PARAM_TEMP,
            CORE_PARAM_DURATION,
            CORE_PARAM_COVERAGE,
            CORE_PARAM_DURATION_EX,
            CORE_PARAM_COVERAGE_EX,
            CORE_PARAM_PAIR_PRIMARY_NUMBER,
            CORE_PARAM_PAIR_PRIMARY_STRING,
            CORE_PARAM_PAIR_PRIMARY_BOOL,
            CORE_PARAM_PAIR_SECONDARY_NUMBER,
            CORE_PARAM_PAIR_SECONDARY_STRING,
            CORE_PARAM_PAIR_SECONDARY_BOOL,
            CORE_PARAM_PAIR_SECONDARY_IP,
            CORE_PARAM_PAIR_PRIMARY_DURATION,
            CORE_PARAM_PAIR_SECONDARY_DURATION
        };

        /// <summary>
        /// Cdecl percent callback. The short argument is the completion value the engine reports.
        /// As with every callback here, keep the delegate referenced for the whole load so it is
        /// not collected mid-call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int CORE_PERCENT_CALLBACK_HANDLER(short percentCompletion);

        /// <summary>
        /// This enumeration defines the types of result that are possible
        /// </summary>
        public enum CORE_RESULT_TYPE
        {
            /// <summary>
            /// Numbering starts at 10, not 0, so a default-initialised field (0) is not any named
            /// result. Values must stay in step with CORE_RESULT_TYPE_NATIVE, because results are
            /// compared or cast between the two.
            /// </summary>
            CORE_MT_NOT_APPLICABLE = 10,
            CORE_MT_NOT_EXECUTED,
            CORE_MT_START,
            CORE_MT_PERCENTAGE,
            CORE_MT_PASSED,
            CORE_MT_FAILED,
            CORE_MT_SKIPPED,
            CORE_MT_ABORTED,
            CORE_MT_NOTAVAIL
        };

        /// <summary>
        /// This enumeration defines the list of native enums that can be returned from the library
        /// </summary>
        public enum CORE_RESULT_TYPE_NATIVE
        {
            /// <summary>
            /// Mirror of CORE_RESULT_TYPE with the same numbers, 10 through 18. Add or reorder
            /// members in both enums together.
            /// </summary>
            CORE_MT_NOT_APPLICABLE=10,
    	    CORE_MT_NOT_EXECUTED,
	        CORE_MT_START,
	        CORE_MT_PERCENTAGE,
	        CORE_MT_PASSED,
	        CORE_MT_FAILED,
	        CORE_MT_SKIPPED,
	        CORE_MT_ABORTED,
	        CORE_MT_NOTAVAIL
        };

        /// <summary>
        /// This enumeration defines the possible core error/return codes that the driver interface
        /// can read and process accordingly (or just notify the user).
        /// </summary>
        public enum CORE_RETURN
        {
            /// <summary>
            /// Positive values are informational or special returns, zero is success, and negatives
            /// are errors. A caller that tests "&lt; 0" for failure therefore treats every code
            /// above 0 as non-fatal.
            /// </summary>
            CORE_PRERELEASE     =   8,
            CORE_DIAGS_OUTOFDATE=   7,
            CORE_OUTPUT_LANGUAGE_PACK = 6,    // The language pack that has been gathered for the output language is not up to date
            /// <summary>
            /// Marked special: these positive codes carry a request to the interface, such as
            /// redraw, continue or shutdown, rather than a failure.
            /// </summary>
            CORE_CLOSE_RETURN   =   5,    // *** SPECIAL RETURN CODE *** Indicates the interface application shut down pro-actively due to an unforseen problem
            CORE_NODE_UPDATED   =   4,    // *** SPECIAL RETURN CODE *** Indicates that a node has been updated
            CORE_INTERACTIVE    =   3,    // *** SPECIAL RETURN CODE *** Indicates a proceed/continue is required before proceeding
            CORE_SPLASH_EXIT    =   2,    // *** SPECIAL RETURN CODE *** Indicates the splash screen was exited when it was only a hide warning
            CORE_ICON_ERROR     =   1,    // *** SPECIAL RETURN CODE *** Indicates redraw with Velvirel app icon

            /// <summary>
            /// The only plain-success value. Checks written as "== CORE_NO_ERROR" treat the
            /// positive special codes as non-success, while "&lt; 0" checks treat them as success.
            /// </summary>
            CORE_NO_ERROR       =   0,    // There was no error at all

            CORE_STRING_ERROR   = -1,     // Indicates there was no string resource found for parameter
            CORE_LICENSE_ERROR  = -2,     // Indicates there was no license file for company
            CORE_MEM_ERROR      = -3,     // Indicates there was no memory left in the system to complete
            CORE_GRAPHICS_ERROR = -4,     // Indicates the DLL is unable to resolve the graphics part of the core
            CORE_DLL_ERROR      = -5,     // Indicates an error caught in the FDT API, or loading/resolving functions
            CORE_EDF_API_ERROR  = -6,     // Indicates an error coming back from the EDF API
            /// <summary>
            /// The numbering jumps from -6 to -9 and later to -50 and -500. The values are fixed
            /// and must match the engine, not follow the declaration order.
            /// </summary>
            CORE_SCRIPT_ERROR   = -9,

            CORE_TEST_INT_ERROR = -10,

            CORE_LIFE_THREAD_ERROR = -11,   // Application is in the middle of processing another command, don't send another

            CORE_SLEEP_ERROR    = -50,    // An invalid sleep return was given
            CORE_EXP_ERROR      = -51,    // An issue with the license expiry has occurred
            CORE_PDF_ERROR      = -52,    // A problem occurred attempting to create a PDF report
            CORE_PCA_READ_ONLY  = -53,    // Reports can not be written to a PCA drive, but it is read only
            CORE_PCA_WRONG_ATTRIBUTES = -54,// There are no PCA attributes in the WIN32 API
            CORE_PCA_NOT_REMOVABLE = -55, // The drive is part of a PCA but there are no PCA removable semantics
            CORE_PCA_NO_AUDIT_FILE = -56,   // There's no audit file in the directory to report on
            CORE_PCA_NO_REPORT_FILE = -57,  // There's no report to write as part of a PCA output
            CORE_PCA_FAILED_XML_FILE = -58, // There was a failed XML file reading
            CORE_PCA_NO_SOLLELOR_LABEL = -59, // No correct sollelor PCA label
            CORE_PCA_MULTIPLE_MEDIA = -60,  // Multiple Media have been found
            CORE_CMD_LINE_ERROR = -61,      // There was an error during command line processing
            CORE_CFG_ERROR      = -62,      // There was an error during configuration file processing

            CORE_GENERAL_ERROR  = -500,     // Indicates a general core error
            CORE_LANGPACK_ERROR = -501,     // Indications the language pack could not be loaded

            CORE_FILE_ERROR     = -503,     // A problem occurred with a file
            CORE_ADMIN_ERROR    = -504,     // Administrator mode is needed for certain features in the library
            CORE_SINGLEINSTANCE_ERROR=-505, // The application is already open once, can't go again
            CORE_PLATFORM_ERROR =   -506,   // Details the platform on which the app is running is incorrect
            CORE_OS_ERROR       =   -507,   // Details the system is running an incorrect operating system for the test

            CORE_READONLY_OPL_ERROR = -508, // The language pack is read-only, and is required to be read-write

            CORE_EDF_GROUPS_ERROR   = -509, // No EDF file, or loaded EDF groups is empty

            CORE_PARAMETER_ERROR    = -510, // There was a problem with a parameter
            CORE_PREREQUISITE_ERROR = -511, // A group has a failed prerequisite

            /// <summary>
            /// Lower bound marker rather than an outcome. Per its comment, values below it are out
            /// of range.
            /// </summary>
            CORE_MAX_RETCODE    = -1000     // Help check values if input are out of range
        };

        /// <summary>
        /// This enumeration defines the types of STOPSCRIPTs available to the system
        /// </summary>
        public enum CORE_STOPSCRIPT_TYPE
        {
            /// <summary>
            /// No explicit values: DISABLED is 0, so a default config reads as stop-script
            /// disabled.
            /// </summary>
            STOPSCRIPT_DISABLED,
            STOPSCRIPT_ENABLED,
            STOPSCRIPT_ON_FAIL
        };
        
        /// <summary>
        /// This structure defines a native interface string ID and its associated string - used to pre-populate the
        /// Core list of string loaded.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct CORE_STRING_ID_LIST_NATIVE
        {
	        /// <summary>
	        /// Sequential Unicode layout: a 32-bit ID followed by a pointer to a null-terminated
	        /// UTF-16 string. This is the element shape a list passed as the IntPtr to
	        /// CORE_LoadAppStrings would need to hold.
	        /// </summary>
	        public UInt32 StringID;     // the string ID as defined in the resource file
    	    /// <summary>
    	    /// LPWStr marshals as a pointer to a wide string, not an inline buffer, so the struct
    	    /// size depends on pointer width (4 bytes on x86, 8 on x64).
    	    /// </summary>
    	    [MarshalAs(UnmanagedType.LPWStr)] public string pString;
        };

        /// <summary>
        /// Cdecl, no arguments and no return. The same lifetime rule applies once the delegate is
        /// placed in CORE_INIT_PARAMS.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CORE_STRING_LOAD_CALLBACK_HANDLER();

        /// <summary>
        /// This enumeration defines the sensor sources
        /// </summary>
        public enum CORE_SYSTEM_INFO_SOURCE
        {
		    /// <summary>
		    /// Explicit 0 for OTHER, so a default sensor source reads as OTHER. The rest follow in
		    /// order: DRIVE 1 up to PROCESSOR 8.
		    /// </summary>
		    CORE_SYSTEM_INFO_SOURCE_OTHER	=	0
		    ,CORE_SYSTEM_INFO_SOURCE_DRIVE			// Hard Disk or Solid State Drive
   		    ,CORE_SYSTEM_INFO_SOURCE_GPU 
            ,CORE_SYSTEM_INFO_SOURCE_BATTERY
            ,CORE_SYSTEM_INFO_SOURCE_MOTHERBOARD
            ,CORE_SYSTEM_INFO_SOURCE_MEMORY
		    ,CORE_SYSTEM_INFO_SOURCE_PSU			// HWiNFO only
		    ,CORE_SYSTEM_INFO_SOURCE_WATERCOOLER	// HWiNFO only
   		    ,CORE_SYSTEM_INFO_SOURCE_PROCESSOR
        };

        /// <summary>
        /// This enumeration defines the possible results of a timed message dialog
        /// </summary>
        public enum CORE_TIMED_DLG_RESULT
        {
	        /// <summary>
	        /// The positive values line up with the standard Win32 MessageBox result IDs (IDOK = 1
	        /// through IDNO = 7, IDTRYAGAIN = 10, IDCONTINUE = 11). -1 is outside that set and
	        /// marks the dialog closing on its own timeout.
	        /// </summary>
	        TIMEOUT = -1,
            OK = 1,
	        CANCEL=2,
	        ABORT=3,
	        RETRY=4,
	        IGNORE=5,
	        YES=6,
	        NO=7,
	        /// <summary>
	        /// 8 and 9 are not assigned, matching the Win32 ID numbering.
	        /// </summary>
	        TRYAGAIN=10,
	        CONTINUE=11
        };

        /// <summary>
        /// This enumeration details the TPF value expected for a use in the system
        /// </summary>
        public enum CORE_TPF
        {
            /// <summary>
            /// Zero is ADVANCED, so a default CORE_CFG_SETTINGS carries the advanced TPF level.
            /// </summary>
            CORE_TPF_ADVANCED=0,
            CORE_TPF_INTERMEDIATE,
            CORE_TPF_BASIC
        };

        /// <summary>
        /// This structure defines native interface version of the interface test struct
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct CORE_RUN_TEST_STRUCT_NATIVE
        {
	        /// <summary>
	        /// Three 16-bit IDs come first, then 32-bit reference IDs. Under sequential layout the
	        /// first Int32 is aligned to a 4-byte boundary, so 2 bytes of padding follow Test. Keep
	        /// the types as they are so the padding matches the native side.
	        /// </summary>
	        public UInt16 Group;
	        public UInt16 Device;
	        public UInt16 Test;
    	    public Int32 GroupReferenceID;
    	    public Int32 DeviceReferenceID;
	        public Int32 TestReferenceID;
        };

        /// <summary>
        /// This structure defines the native interface version of the test messaging call
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct CORE_TEST_MESSAGE_NATIVE 
        {
	        /// <summary>
	        /// Sequential layout: this nested struct is embedded by value, so its full size sits
	        /// between Type and RunTime. Any size change in CORE_RUN_TEST_STRUCT_NATIVE or
	        /// CORE_TEST_STATUS_MSG_INFO_NATIVE moves RunTime and Percent.
	        /// </summary>
	        public CORE_MSG_TYPE_NATIVE		Type; 
   		    public CORE_RUN_TEST_STRUCT_NATIVE	TestStruct;
            public CORE_TEST_STATUS_MSG_INFO_NATIVE StatusInfo;
	        public Int64 RunTime;
	        public UInt16 Percent;
        };

        /// <summary>
        /// This structure defines a native interface version of the callback function status information.  For future
        /// utilisation - just leave as it is.  In time (when bindings are made available for a native interface), it will
        /// be used.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct CORE_TEST_STATUS_MSG_INFO_NATIVE
        {
            /// <summary>
            /// The layout is sequential, so field order and field widths must match the engine's
            /// native struct exactly. Reordering, inserting or widening any field in this struct
            /// moves every offset after it.
            /// </summary>
            public CORE_RESULT_TYPE_NATIVE	    ResultCode;		
	        /// <summary>
	        /// Fixed inline buffer of 14 UTF-16 characters, 28 bytes, placed inside the struct
	        /// rather than pointed to. The marshaller keeps room for the terminator, so at most 13
	        /// characters of an error code come through. Changing SizeConst shifts every later
	        /// field and breaks the layout the engine writes.
	        /// </summary>
	        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=14)] public string ErrorCode;
	        public Int64 Extra;
            public Int32 Lap;
	        public Int64 StatusTime;
        };

        /// <summary>
        /// Cdecl must match the engine's calling convention. The delegate instance handed to the
        /// engine has to stay referenced by managed code for as long as the engine may call it,
        /// otherwise the garbage collector can collect it and the native call lands on freed code.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void TEST_CALLBACK_HANDLER(ref CORE_TEST_MESSAGE_NATIVE pMessage);

        /// <summary>
        /// Cdecl callback with no arguments. A bool return marshals by default as a 4-byte Win32
        /// BOOL, so the native side must expect an int-sized result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool REPORT_CREATION_CALLBACK_HANDLER();

        /// <summary>
        /// This enumeration defines the wireless access point authentication attributes found by the
        /// core library
        /// </summary>
        public enum CORE_WIRELESS_ACCESSPOINT_AUTHENT
        {
            /// <summary>
            /// UNKNOWN is 0, so a default access point reports unknown authentication. The rest
            /// count up from 1 in the order listed.
            /// </summary>
            CORE_WIRELESS_AUTH_UNKNOWN = 0
            ,CORE_WIRELESS_AUTH_OPEN                        // Connecting to a network without security
            ,CORE_WIRELESS_AUTH_80211_SHARED_KEY            // 802.11 SharedKey security
            ,CORE_WIRELESS_AUTH_WPA                         // WPA Authentication security
            ,CORE_WIRELESS_AUTH_WPA_PSK                     // WPAPreSharedKey - Decimal Key
            ,CORE_WIRELESS_AUTH_WPA_NONE                    // WPA None - An 802.11 security mode without WPA Authentication
            ,CORE_WIRELESS_AUTH_RSNA                        // WPA2 Authentication based security (e.g. 802.11i)
            ,CORE_WIRELESS_AUTH_RSNA_PSK                    // Version of WPA2 PSK - Decimal
        };
        #endregion
    }
}
