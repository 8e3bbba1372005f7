/*
 * Binds the exports of the native CORE.dll and hands them to the DeviceBase base class through
 * protected overrides. Each Native_ member passes its arguments by position to the matching
 * private extern and returns the native result unchanged. The P/Invoke marshaller turns strings
 * into UTF-16 or ANSI buffers, pins arrays, copies structs and copies StringBuilder buffers back.
 * The class holds no fields and checks nothing, so failure codes and marshalling exceptions go
 * straight back to the caller in DeviceBase. No call order is enforced here; any order the native
 * library needs has to be kept by the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Marshal = System.Runtime.InteropServices.Marshal;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Velvirel.WinExtras.CORE;
using static Velvirel.WinExtras.CORE.CoreFunctions;


namespace CoreInterop
{
	#region --- Class Interface ---
	
	/// <summary>
	/// Every extern is static, so all instances of this class drive the same loaded copy of
	/// CORE.dll and share whatever state it keeps. The class adds no state of its own. It exists to
	/// supply the Native_ overrides that DeviceBase calls, which keeps every DllImport declaration
	/// private to this class.
	/// </summary>
	internal class CoreNativeMethods : DeviceBase
	{
		/// <summary>
		/// Every extern here uses the same relative path, so the library is located and loaded on
		/// the first call to any of them, not when the class is constructed. A missing file raises
		/// DllNotFoundException and a missing export raises EntryPointNotFoundException at that
		/// first call. With ExactSpelling false, the runtime also tries a suffixed name: an A
		/// suffix for the default ANSI charset, or a W suffix first for CharSet.Unicode. The -1
		/// default on nTestGroup only applies to direct calls that omit it.
		/// </summary>
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern IntPtr CORE_Get_S(int lNumberOfClasses, int nTestGroup = -1);	
		
		#region Startup
	
		/// <summary>	
		/// CORE_LoadAppStrings
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_LoadAppStrings(IntPtr hLibrary, int nResourceMLanguageId);		

		/// <summary>	
		/// CORE_MainThread_PreInitialisation
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_MainThread_PreInitialisation([MarshalAs(UnmanagedType.LPWStr)] string szVelvirelProductName);

		/// <summary>	
		/// CORE_Initialise
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_Initialise(ref NativeMethods.CallbackRecord InitData,out IntPtr hLibrary);
	
		/// <summary>		
		/// CORE_Uninitialise
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_Uninitialise();
		
		/// <summary>		
		/// CORE_CheckForShutdown
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_CheckForShutdown();	
		
		/// <summary>	
		/// CORE_LoadDiagnostics
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_LoadDiagnostics(CORE_PERCENT_CALLBACK_HANDLER cbPercentHandler, IntPtr pUserData);
		
		/// <summary>		
		/// CORE_InitialisationReady
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_InitialisationReady();
		
		/// <summary>	
		/// CORE_StartPostInitialisationProcesses
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_StartPostInitialisationProcesses(out UInt16 pnLoadFlags);
		
		/// <summary>		
		/// CORE_GetLoadedGroups
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetLoadedGroups(ref IntPtr phGroupStart);
		
		/// <summary>		
		/// CORE_GetNode
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetNode(
			  ref IntPtr phNode
			, Int16      nDiagnosticGroup
			, Int16      nDiagnosticTest
			, Int16      nTestDevice
			);
			
			
		/// <summary>		
		/// CORE_GetSummaryResult
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetSummaryResult(
			  out CORE_RESULT_TYPE_NATIVE SummaryResult
			, Int16	nGroup
			, Int16	nTest
			);
				
		/// <summary>		
		/// CORE_GetTestResults
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetTestResults(
			  ref IntPtr	phNode
			, Int16	nDiagnosticGroup
			, Int16	nDiagnosticTest
			, Int16	nTestDevice
			);
		
		/// <summary>		
		/// CORE_RemoveTestResult
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_RemoveTestResult( 
			  Int16	nDiagnosticGroup
			, Int16	nDiagnosticTest
			, Int16	nTestDevice);
		
		/// <summary>		
		/// CORE_ClearResults
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_ClearResults();
		
		/// <summary>		
		/// CORE_GatherInformation
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GatherInformation(IntPtr nTestGroup);
		
		/// <summary>		
		/// CORE_GatherInformationGroup
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GatherInformationGroup(Int16 nTestGroup);
		
		/// <summary>		
		/// CORE_GetErrorCodeTestDescription
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetErrorCodeTestDescription(
			  Int16	nErrorCode
			, [MarshalAs(UnmanagedType.LPWStr)] String szErrorCodeDescription
			, StringBuilder	szTestCategoryDescription
			, StringBuilder	szTestDescription
			, int	nDescriptionBufferSize
			, ref IntPtr hTest);
		
		/// <summary>		
		/// CORE_GetSimpleGroupList
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetSimpleGroupList(ref IntPtr ppGroupList);
		
		/// <summary>		
		/// CORE_CheckForScriptGroups
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_CheckForScriptGroups(ref IntPtr pTestList);
		
		/// <summary>		
		/// CORE_FreeSimpleGroupList
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_FreeSimpleGroupList(IntPtr pGroupList);
		
		/// <summary>		
		/// CORE_AddToGroupIncludeList
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_AddToGroupIncludeList(
			[In] UInt16[] nGroupIdList, int nElements);
		
		/// <summary>		
		/// CORE_GatherListOfGroups
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GatherListOfGroups(ref NativeMethods.ValueBlock pTestList, int nCount);
		
		/// <summary>		
		/// CORE_GetGroupNameString
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetGroupNameString(
			  Int16	nGroupId
			, StringBuilder szGroupName
			, int	nGroupNameLength);
		
		
		/// <summary>		
		/// CORE_LogMessage
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_LogMessage(
			  Constants.ColorMode	eNDC
			, [MarshalAs(UnmanagedType.LPWStr)] String	wszNDC
			, ushort	nGroup
			, [MarshalAs(UnmanagedType.LPWStr)] string szMessage);		
		
		/// <summary>		
		/// CORE_RegisterOutputFile
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_RegisterOutputFile([MarshalAs(UnmanagedType.LPWStr)] string	szOutputFile);		
		
		/// <summary>		
		/// CORE_GetResultsXmlFilename
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetResultsXmlFilename(StringBuilder szFilename, int nStringLength);		
		
		/// <summary>		
		/// CORE_LoadUEFIResultsFile
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_LoadUEFIResultsFile([MarshalAs(UnmanagedType.LPWStr)] string	szFilename);
		
		#endregion
	
		#region General Test Procedure
		
		/// <summary>		
		/// CORE_GetLoadedTests
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetLoadedTests(out IntPtr pTestList, bool bAddAllTests);
		
		/// <summary>		
		/// CORE_ConvertTestScriptToList
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
        private static extern CORE_RETURN  CORE_ConvertTestScriptToList([MarshalAs(UnmanagedType.LPWStr)] string szTestList, ref int nError, [MarshalAs(UnmanagedType.Bool)] bool bAccumulate);
		
		/// <summary>		
		/// CORE_ResetLoadedTests
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_ResetLoadedTests(	ref  NativeMethods.ReportDestination SimpleTestList);
		
		/// <summary>		
		/// CORE_SetSimpleTestList
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_SetSimpleTestList(
			  Int16	nGroup
			, Int16 nTest
			, Int16 nTestDevice
			);
			
		/// <summary>		
		/// CORE_SaveTestListToScript
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN  CORE_SaveTestListToScript([MarshalAs(UnmanagedType.LPWStr)] string szTestListDir, [MarshalAs(UnmanagedType.LPWStr)] string szTestListName, [MarshalAs(UnmanagedType.LPWStr)] string szUsername, [MarshalAs(UnmanagedType.LPWStr)] string szDescription);
		
		/// <summary>		
		/// CORE_PopulateDefaultTestParams
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_PopulateDefaultTestParams(ushort nGroup, ushort nDiagnostic, ref IntPtr pParamList, [MarshalAs(UnmanagedType.Bool)] bool bPerformValidation);	
		
		/// <summary>		
		/// CORE_GetTestParameterDescription
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetTestParameterDescription(ushort nGroup, ushort nTest, ref NativeMethods.ReportHeader pParamDefn, ref IntPtr hParam);
		
		/// <summary>		
		/// CORE_SetTestParameter
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_SetTestParameter(ushort nGroup, ushort nTest, IntPtr hParam, [MarshalAs(UnmanagedType.LPWStr)] string szParameter, ref IntPtr phNewParameter);
		
		/// <summary>		
		/// CORE_StartTesting
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_StartTesting(out ushort pnNoOfTestsToRun);
	
		/// <summary>		
		/// CORE_AbortTesting
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_AbortTesting();	
			
		/// <summary>		
		/// CORE_SkipTest
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_SkipTest();
		
		/// <summary>		
		/// CORE_ReadTestScriptDetails
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_ReadTestScriptDetails([MarshalAs(UnmanagedType.LPWStr)] string szTestScriptFile, IntPtr pptTestScriptDetails);
			
		/// <summary>		
		/// CORE_FreeTestScriptDetails
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_FreeTestScriptDetails(IntPtr ptTestScriptDetails);
				
		/// <summary>		
		/// CORE_CreatePDFReport
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_CreatePDFReport([MarshalAs(UnmanagedType.LPWStr)] string	szFullPathPDFFilename);
		
		/// <summary>		
		/// CORE_ShowPDFDialog
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_ShowPDFDialog([MarshalAs(UnmanagedType.LPWStr)] string szFullPathPDFFilename, [MarshalAs(UnmanagedType.LPWStr)] string szPassword);
			
		/// <summary>		
		/// CORE_CreateSystemXml
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_CreateSystemXml([MarshalAs(UnmanagedType.LPWStr)] string szUsername);
		
		/// <summary>		
		/// CORE_FaultReport_Full
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_FaultReport_Full(Constants.FieldType eSeverity, [MarshalAs(UnmanagedType.LPWStr)] string szUsername, Int32 nDiagnosticGroup, [MarshalAs(UnmanagedType.LPWStr)] string lpszPrefixInformation);
		
		/// <summary>		
		/// CORE_GetCfgSettings
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetCfgSettings(ref IntPtr pCfg);
		
		/// <summary>		
		/// CORE_AddToPredefinedTestList
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_AddToPredefinedTestList(
			  [MarshalAs(UnmanagedType.LPWStr)] string szTestName
			, [MarshalAs(UnmanagedType.LPWStr)] string szTestList
			, [MarshalAs(UnmanagedType.LPWStr)] string szDescription = ""
			, [MarshalAs(UnmanagedType.LPWStr)] string szNotes = "");
			
		/// <summary>		
		/// CORE_GetUserDefinedFields
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetUserDefinedFields(ref IntPtr pFields);		
		
		/// <summary>		
		/// CORE_ShowAboutDialog
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_ShowAboutDialog([MarshalAs(UnmanagedType.LPWStr)] string szWorkingDir, [MarshalAs(UnmanagedType.LPWStr)] string szAltTitle, [MarshalAs(UnmanagedType.LPStr)] string szAltLabel);
				
		/// <summary>		
		/// CORE_CanShowWindow
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_CanShowWindow(ref Int32 pWindowType);
	
		/// <summary>		
		/// CORE_GetAppReturnCode
		/// </summary>   
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetAppReturnCode(ref Constants.ImageFormat pRetCode);		
		
		/// <summary>		
		/// CORE_SetAppReturnCode
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_SetAppReturnCode(Constants.ImageFormat tRetCode);

		/// <summary>		
		/// CORE_GetAppDir
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetAppDir(StringBuilder szAppDir, int nPathLength);		

		/// <summary>		
		/// CORE_SetApplicationWindow
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_SetApplicationWindow(IntPtr hWnd);		
		
		/// <summary>		
		/// CORE_EnableTransparentWindow
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_EnableTransparentWindow([MarshalAs(UnmanagedType.Bool)] bool bEnable); 		
			
		/// <summary>		
		/// CORE_IsRelease
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_IsRelease(ref IntPtr pbRelease, ref IntPtr pbOemRelease);

		/// <summary>		
		/// CORE_GetSystemStatusInfo
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetSystemStatusInfo(ref NativeMethods.ReportCellBlock pStatus);		
		
		/// <summary>		
		/// CORE_IsWindowsPe
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_IsWindowsPe();
		
		/// <summary>		
		/// CORE_IsWindows10
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern CORE_RETURN CORE_IsWindows10();
		
		/// <summary>		
		/// CORE_GetOsPlatform
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", ExactSpelling = false)]
		private static extern Constants.TrayState CORE_GetOsPlatform();		
		
		/// <summary>		
		/// CORE_CreateSupportPack
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_CreateSupportPack([MarshalAs(UnmanagedType.LPWStr)] string szFilename, [MarshalAs(UnmanagedType.Bool)] bool bShowOptions);
		
		/// <summary>		
		/// CORE_IsUEFIEnabled
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_IsUEFIEnabled(ref int pUEFIStatus, ref int pSTDStatus);		
		
		/// <summary>		
		/// CORE_UEFI_LaunchTool
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_UEFI_LaunchTool([MarshalAs(UnmanagedType.LPWStr)] string szTool);		

		/// <summary>		
		/// CORE_UEFI_GetToolList
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_UEFI_GetToolList(ref IntPtr dResultTable);	
		
		/// <summary>		
		/// CORE_GetWirelessChannelData
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetWirelessChannelData(ref IntPtr dResultTable, [MarshalAs(UnmanagedType.Bool)] bool bShowTestProgress);	
		
		/// <summary>		
		/// CORE_ReadConfigurationFile
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_ReadConfigurationFile(
			  [MarshalAs(UnmanagedType.LPWStr)] string szFullPathName
			, ref IntPtr pGroupList
			, ref IntPtr pTestList);
	
		/// <summary>		
		/// CORE_SaveConfigurationFile
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_SaveConfigurationFile(
			  [MarshalAs(UnmanagedType.LPWStr)] string szFullPathName
			, ref IntPtr pGroupList
			, ref IntPtr pTestList);		
			
		/// <summary>		
		/// CORE_ReadCommandLineBatchFile
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_ReadCommandLineBatchFile(
			  [MarshalAs(UnmanagedType.LPWStr)] string szFilename
			, ref IntPtr pGroupList
			, ref IntPtr pTestList);		

		/// <summary>		
		/// CORE_SaveCommandLineBatchFile
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_SaveCommandLineBatchFile(
			  [MarshalAs(UnmanagedType.LPWStr)] string szFilename
			, ref IntPtr pGroupList
			, ref IntPtr pTestList);			
		
		/// <summary>		
		/// CORE_GetDriveList
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetDriveList(ref IntPtr ppDriveList);		
		
		/// <summary>		
		/// CORE_FreeDriveList
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_FreeDriveList(IntPtr pDriveList);	
		
		/// <summary>		
		/// CORE_EnableAdditionalDebug
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_EnableAdditionalDebug(Constants.Feature2 eDebugMode, [MarshalAs(UnmanagedType.LPWStr)] string szDebugPath);				

		/// <summary>		
		/// CORE_WriteAdditionalDebug
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_WriteAdditionalDebug(Constants.Feature2 eDebugMode, [MarshalAs(UnmanagedType.LPWStr)] string szDebugText);					

		/// <summary>		
		/// CORE_CheckDebugEnabled
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_CheckDebugEnabled(Constants.Feature2 eDebugMode, StringBuilder szDebugPath);			
		
		/// <summary>		
		/// CORE_GetTestScriptFilename
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetTestScriptFilename(StringBuilder szFilename);			
		
		/// <summary>		
		/// CORE_GetReportSettings
		/// </summary>          
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetReportSettings(ref NativeMethods.ConfigRecord pSettings);						
		
		/// <summary>		
		/// CORE_ValidateConfiguration
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_ValidateConfiguration (
			  ref IntPtr pGroupList
			, ref IntPtr pTestList
			, ref IntPtr pError);			

		/// <summary>		
		/// CORE_UEFI_IsUEFISupported
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_UEFI_IsUEFISupported();			
		
		/// <summary>		
		/// CORE_UEFI_RebootIntoPCCU
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_UEFI_RebootIntoPCCU();				

		/// <summary>		
		/// CORE_IsGroupUEFI
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_IsGroupUEFI(short nGroup);			
		
		/// <summary>		
		/// CORE_IsOnRemovableMedia
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_IsOnRemovableMedia();		
		
		/// <summary>		
		/// CORE_CheckLicenseValidForVersion
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_CheckLicenseValidForVersion([MarshalAs(UnmanagedType.LPWStr)] string szVersion);				
		
		/// <summary>		
		/// CORE_WriteTempDebug
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_WriteTempDebug(
			  [MarshalAs(UnmanagedType.LPWStr)] string szFunctionName
			, Int16	nlevel
			, [MarshalAs(UnmanagedType.LPWStr)] string szMessage);	
			
		/// <summary>		
		/// CORE_CaptureScreen
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_CaptureScreen(StringBuilder szFilename, Int32 nFilenameChars);		
		
		/// <summary>		
		/// CORE_GetEuroVersion
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetEuroVersion([MarshalAs(UnmanagedType.LPWStr)] string szEuroProd, ref int major, ref int minor, ref int build, ref int revision);
		
		/// <summary>		
		/// CORE_CheckLicenseSupportExpiry
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_CheckLicenseSupportExpiry();		
		
		/// <summary>		
		/// CORE_AreTestsRunning
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_AreTestsRunning();			
		
		/// <summary>		
		/// CORE_GetLicenseInfo
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetLicenseInfo(ref NativeMethods.LicenseInfo pLicenseDetails);				

		/// <summary>		
		/// CORE_CheckLicenseFeature
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_CheckLicenseFeature(Constants.Rotation nFeatureId);	
	
		/// <summary>		
		/// CORE_CheckLicenseNewerThanProduct
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_CheckLicenseNewerThanProduct();	

		/// <summary>		
		/// CORE_ShowTimedMessage
		/// </summary>       
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_ShowTimedMessage(
			[MarshalAs(UnmanagedType.LPWStr)] String szTitle
			, [MarshalAs(UnmanagedType.LPWStr)] String szMessage
			, UInt32 nAllowedTimeMs
			, UInt32 nPromptTimeMs
			, ref Int32 pnPromptResult);					
		
		/// <summary>		
		/// CORE_GetQRCodeText
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetQRCodeText(
			  StringBuilder szQrCodeText
			, int	nStringLength
			, ref NativeMethods.QrCodeInfo pResult);
	
		/// <summary>		
		/// CORE_GetQRCodeText
		/// </summary>        
		[DllImport("Interface\\ARM64\\CORE.dll", CharSet = CharSet.Unicode, ExactSpelling = false)]
		private static extern CORE_RETURN CORE_GetQRCodeText(
			  StringBuilder szQrCodeText
			, int	nStringLength
			, IntPtr pResult);		
	
		#endregion
		
		#region DeviceBase entry points
		/// <summary>
		/// Passes id as lNumberOfClasses and option as nTestGroup. Because option is always
		/// supplied, the extern's -1 default never takes effect through this path. The
		/// pointer-sized result is returned raw and is not read or freed here.
		/// </summary>
		protected override nint Native_Get_S(int id, int option) => CORE_Get_S(id, option);
		/// <summary>
		/// The handle parameter named strings goes to hLibrary, and count goes to
		/// nResourceMLanguageId, so the second argument is received as a language identifier, not
		/// an element count.
		/// </summary>
		protected override CORE_RETURN Native_LoadAppStrings(nint strings, int count) => CORE_LoadAppStrings(strings, count);
		/// <summary>
		/// The managed string is copied into a temporary null-terminated UTF-16 buffer that lives
		/// only for this call. A null string reaches the native side as a null pointer.
		/// </summary>
		protected override CORE_RETURN Native_MainThread_PreInitialisation(string value) => CORE_MainThread_PreInitialisation(value);
		/// <summary>
		/// The callback record is passed by reference, so native code gets the address of a
		/// marshalled copy, and any fields it writes are copied back into the caller's struct. The
		/// out handle is always overwritten, so the caller's earlier value is lost.
		/// </summary>
		protected override CORE_RETURN Native_Initialise(ref NativeMethods.CallbackRecord callbacks, out nint handle) => CORE_Initialise(ref callbacks, out handle);
		/// <summary>
		/// Takes no arguments; the outcome is only the CORE_RETURN value, which is not inspected
		/// here.
		/// </summary>
		protected override CORE_RETURN Native_Uninitialise() => CORE_Uninitialise();
		/// <summary>
		/// Takes no arguments and returns the status code as is. Any yes/no meaning has to be read
		/// from the CORE_RETURN value by the caller.
		/// </summary>
		protected override CORE_RETURN Native_CheckForShutdown() => CORE_CheckForShutdown();
		/// <summary>
		/// The delegate is marshalled as a native function pointer, and the marshaller keeps it
		/// reachable only for the length of this call. If the native side keeps the pointer and
		/// calls it later, the caller must hold its own reference to the delegate, or the garbage
		/// collector may reclaim it. The context value goes through as pUserData.
		/// </summary>
		protected override CORE_RETURN Native_LoadDiagnostics(CORE_PERCENT_CALLBACK_HANDLER callback, nint context) => CORE_LoadDiagnostics(callback, context);
		/// <summary>
		/// Takes no arguments; the returned status is the only result.
		/// </summary>
		protected override CORE_RETURN Native_InitialisationReady() => CORE_InitialisationReady();
		/// <summary>
		/// Receives a 16-bit unsigned value from pnLoadFlags, in the range 0 to 65535. The out
		/// modifier means the caller's variable is always replaced, even when the call returns a
		/// failure code.
		/// </summary>
		protected override CORE_RETURN Native_StartPostInitialisationProcesses(out ushort result) => CORE_StartPostInitialisationProcesses(out result);
		/// <summary>
		/// Passes the address of the caller's pointer variable, so the native side can both read
		/// the value sent in and replace it. The returned pointer refers to native memory that this
		/// class neither reads nor frees.
		/// </summary>
		protected override CORE_RETURN Native_GetLoadedGroups(ref nint groups) => CORE_GetLoadedGroups(ref groups);
		/// <summary>
		/// Group, test and device each cross as a signed 16-bit value, so only -32768 to 32767 can
		/// be expressed. The node handle is exchanged through the caller's variable in both
		/// directions.
		/// </summary>
		protected override CORE_RETURN Native_GetNode(ref nint node, short group, short test, short device) => CORE_GetNode(ref node, group, test, device);
		/// <summary>
		/// The summary struct is an out parameter, so native code fills it and the caller's copy is
		/// replaced. Group and test follow it in the same order as the extern, again as 16-bit
		/// signed values.
		/// </summary>
		protected override CORE_RETURN Native_GetSummaryResult(out CORE_RESULT_TYPE_NATIVE result, short group, short test) => CORE_GetSummaryResult(out result, group, test);
		/// <summary>
		/// Has the same argument shape as Native_GetNode, a pointer variable followed by a group,
		/// test and device triple, but binds to the CORE_GetTestResults export.
		/// </summary>
		protected override CORE_RETURN Native_GetTestResults(ref nint results, short group, short test, short device) => CORE_GetTestResults(ref results, group, test, device);
		/// <summary>
		/// Names one result by its group, test and device triple and returns only a status code;
		/// nothing is passed back by reference.
		/// </summary>
		protected override CORE_RETURN Native_RemoveTestResult(short group, short test, short device) => CORE_RemoveTestResult(group, test, device);
		/// <summary>
		/// Unlike Native_RemoveTestResult, it takes no group, test and device triple, so the call
		/// cannot be narrowed to particular entries.
		/// </summary>
		protected override CORE_RETURN Native_ClearResults() => CORE_ClearResults();
		/// <summary>
		/// The native parameter nTestGroup is declared as IntPtr, so the context value crosses as a
		/// pointer-sized integer (8 bytes on ARM64). By contrast, Native_GatherInformationGroup
		/// sends a 16-bit group number.
		/// </summary>
		protected override CORE_RETURN Native_GatherInformation(nint context) => CORE_GatherInformation(context);
		/// <summary>
		/// Sends the group as a signed 16-bit value and returns the status directly.
		/// </summary>
		protected override CORE_RETURN Native_GatherInformationGroup(short group) => CORE_GatherInformationGroup(group);
		/// <summary>
		/// Arguments map by position: group to nErrorCode, errorCode to szErrorCodeDescription (an
		/// input string, not a buffer), testName to szTestCategoryDescription and description to
		/// szTestDescription. The two StringBuilders share one bufferSize, so each needs at least
		/// that capacity. For example, a bufferSize of 256 calls for both builders to have capacity
		/// 256 or more. The details handle is exchanged in both directions.
		/// </summary>
		protected override CORE_RETURN Native_GetErrorCodeTestDescription(short group, string errorCode, StringBuilder testName, StringBuilder description, int bufferSize, ref nint details) => CORE_GetErrorCodeTestDescription(group, errorCode, testName, description, bufferSize, ref details);
		/// <summary>
		/// The native side writes the address of a group list into the caller's variable. That
		/// memory belongs to the native library and is released through Native_FreeSimpleGroupList,
		/// not by the managed side.
		/// </summary>
		protected override CORE_RETURN Native_GetSimpleGroupList(ref nint groupList) => CORE_GetSimpleGroupList(ref groupList);
		/// <summary>
		/// Exchanges a pointer variable with the native side. The name groupList is mapped to the
		/// extern's pTestList parameter.
		/// </summary>
		protected override CORE_RETURN Native_CheckForScriptGroups(ref nint groupList) => CORE_CheckForScriptGroups(ref groupList);
		/// <summary>
		/// The pointer is passed by value, so the caller's variable still holds the released
		/// address after the call. A second call with the same value would hand an already freed
		/// address to the native side.
		/// </summary>
		protected override CORE_RETURN Native_FreeSimpleGroupList(nint groupList) => CORE_FreeSimpleGroupList(groupList);
		/// <summary>
		/// The ushort array is pinned and passed as a pointer to its first element, with count as
		/// nElements. Nothing ties count to the array length, so count must not exceed
		/// groups.Length. An empty array with count 0 passes an empty span.
		/// </summary>
		protected override CORE_RETURN Native_AddToGroupIncludeList(ushort[] groups, int count) => CORE_AddToGroupIncludeList(groups, count);
		/// <summary>
		/// The ValueBlock struct is passed by reference, so the native side works on a marshalled
		/// copy whose changes are copied back. The count is passed alongside it as a separate
		/// 32-bit value.
		/// </summary>
		protected override CORE_RETURN Native_GatherListOfGroups(ref NativeMethods.ValueBlock groups, int count) => CORE_GatherListOfGroups(ref groups, count);
		/// <summary>
		/// The name buffer is marshalled as UTF-16 because of CharSet.Unicode, so bufferSize counts
		/// characters, not bytes, and should not exceed the builder's capacity.
		/// </summary>
		protected override CORE_RETURN Native_GetGroupNameString(short group, StringBuilder name, int bufferSize) => CORE_GetGroupNameString(group, name, bufferSize);
		/// <summary>
		/// Arguments map by position: level to eNDC, source to wszNDC, line to nGroup and message
		/// to szMessage. The line value is sent as an unsigned 16-bit number, so it ranges from 0
		/// to 65535.
		/// </summary>
		protected override CORE_RETURN Native_LogMessage(Constants.ColorMode level, string source, ushort line, string message) => CORE_LogMessage(level, source, line, message);
		/// <summary>
		/// Sends the file name as a temporary UTF-16 string; nothing is written back.
		/// </summary>
		protected override CORE_RETURN Native_RegisterOutputFile(string fileName) => CORE_RegisterOutputFile(fileName);
		/// <summary>
		/// Fills the builder with a UTF-16 file name. bufferSize is in characters and is the only
		/// limit the native side is given.
		/// </summary>
		protected override CORE_RETURN Native_GetResultsXmlFilename(StringBuilder fileName, int bufferSize) => CORE_GetResultsXmlFilename(fileName, bufferSize);
		/// <summary>
		/// Sends the name as a null-terminated UTF-16 string and returns the status unchanged.
		/// </summary>
		protected override CORE_RETURN Native_LoadUEFIResultsFile(string fileName) => CORE_LoadUEFIResultsFile(fileName);
		/// <summary>
		/// The bool is marshalled by default as a 4-byte Win32 BOOL (0 or 1). The tests pointer is
		/// an out value, so the caller's variable is always overwritten with whatever the native
		/// side leaves.
		/// </summary>
		protected override CORE_RETURN Native_GetLoadedTests(out nint tests, bool addAllTests) => CORE_GetLoadedTests(out tests, addAllTests);
		/// <summary>
		/// Arguments map by position: scriptFile to szTestList, count to nError and flag to
		/// bAccumulate. The ref int therefore carries the native error value back, not a count.
		/// </summary>
		protected override CORE_RETURN Native_ConvertTestScriptToList(string scriptFile, ref int count, bool flag) => CORE_ConvertTestScriptToList(scriptFile, ref count, flag);
		/// <summary>
		/// The ReportDestination struct is sent by reference and copied back after the call, so any
		/// fields the native side changes become visible to the caller.
		/// </summary>
		protected override CORE_RETURN Native_ResetLoadedTests(ref NativeMethods.ReportDestination destination) => CORE_ResetLoadedTests(ref destination);
		/// <summary>
		/// Sends one group, test and device triple as 16-bit signed values; nothing is returned
		/// besides the status.
		/// </summary>
		protected override CORE_RETURN Native_SetSimpleTestList(short group, short test, short device) => CORE_SetSimpleTestList(group, test, device);
		/// <summary>
		/// Arguments map by position: fileName to szTestListDir, name to szTestListName,
		/// description to szUsername and extra to szDescription. All four are sent as UTF-16
		/// strings.
		/// </summary>
		protected override CORE_RETURN Native_SaveTestListToScript(string fileName, string name, string description, string extra) => CORE_SaveTestListToScript(fileName, name, description, extra);
		/// <summary>
		/// The parameter list pointer is exchanged in both directions. The flag is sent as a 4-byte
		/// BOOL and goes to bPerformValidation; group and test go as unsigned 16-bit values.
		/// </summary>
		protected override CORE_RETURN Native_PopulateDefaultTestParams(ushort group, ushort test, ref nint parameters, bool performValidation) => CORE_PopulateDefaultTestParams(group, test, ref parameters, performValidation);
		/// <summary>
		/// The header struct and the description pointer are both exchanged in both directions. The
		/// struct is mapped to the extern's pParamDefn and the pointer to hParam.
		/// </summary>
		protected override CORE_RETURN Native_GetTestParameterDescription(ushort group, ushort test, ref NativeMethods.ReportHeader header, ref nint description) => CORE_GetTestParameterDescription(group, test, ref header, ref description);
		/// <summary>
		/// Arguments map by position: parameter to hParam, value to szParameter and error to
		/// phNewParameter. The last ref variable can therefore receive a new parameter handle from
		/// the native side.
		/// </summary>
		protected override CORE_RETURN Native_SetTestParameter(ushort group, ushort test, nint parameter, string value, ref nint error) => CORE_SetTestParameter(group, test, parameter, value, ref error);
		/// <summary>
		/// Receives an unsigned 16-bit count through pnNoOfTestsToRun; the caller's variable is
		/// always replaced.
		/// </summary>
		protected override CORE_RETURN Native_StartTesting(out ushort result) => CORE_StartTesting(out result);
		/// <summary>
		/// Takes no arguments; stopping a run is requested purely by calling the native export.
		/// </summary>
		protected override CORE_RETURN Native_AbortTesting() => CORE_AbortTesting();
		/// <summary>
		/// Takes no arguments and returns the native status unchanged.
		/// </summary>
		protected override CORE_RETURN Native_SkipTest() => CORE_SkipTest();
		/// <summary>
		/// The details pointer is passed by value, so the native side can only write into memory
		/// the pointer already refers to. It cannot hand back a new address through this parameter.
		/// </summary>
		protected override CORE_RETURN Native_ReadTestScriptDetails(string scriptFile, nint details) => CORE_ReadTestScriptDetails(scriptFile, details);
		/// <summary>
		/// Passes the address by value. After the call, the caller's variable still holds the same
		/// address.
		/// </summary>
		protected override CORE_RETURN Native_FreeTestScriptDetails(nint details) => CORE_FreeTestScriptDetails(details);
		/// <summary>
		/// Sends the full path as a UTF-16 string and returns the status as is.
		/// </summary>
		protected override CORE_RETURN Native_CreatePDFReport(string fileName) => CORE_CreatePDFReport(fileName);
		/// <summary>
		/// Arguments map by position: fileName to szFullPathPDFFilename and title to szPassword.
		/// The second string therefore arrives on the native side as the password argument.
		/// </summary>
		protected override CORE_RETURN Native_ShowPDFDialog(string fileName, string title) => CORE_ShowPDFDialog(fileName, title);
		/// <summary>
		/// The single string goes to szUsername, whatever the caller intends by fileName.
		/// </summary>
		protected override CORE_RETURN Native_CreateSystemXml(string fileName) => CORE_CreateSystemXml(fileName);
		/// <summary>
		/// Arguments map by position: type to eSeverity, source to szUsername, code to
		/// nDiagnosticGroup and message to lpszPrefixInformation. The code travels as a 32-bit
		/// signed value.
		/// </summary>
		protected override CORE_RETURN Native_FaultReport_Full(Constants.FieldType type, string source, int code, string message) => CORE_FaultReport_Full(type, source, code, message);
		/// <summary>
		/// The settings pointer is exchanged through the caller's variable. Whatever it points to
		/// after the call belongs to the native side.
		/// </summary>
		protected override CORE_RETURN Native_GetCfgSettings(ref nint settings) => CORE_GetCfgSettings(ref settings);
		/// <summary>
		/// All four strings are passed explicitly, so the empty-string defaults on the extern's
		/// description and notes parameters never apply through this path.
		/// </summary>
		protected override CORE_RETURN Native_AddToPredefinedTestList(string name, string scriptFile, string description, string extra) => CORE_AddToPredefinedTestList(name, scriptFile, description, extra);
		/// <summary>
		/// Exchanges a pointer variable with the native side and returns the status unchanged.
		/// </summary>
		protected override CORE_RETURN Native_GetUserDefinedFields(ref nint fields) => CORE_GetUserDefinedFields(ref fields);
		/// <summary>
		/// Arguments map by position: title to szWorkingDir, version to szAltTitle and extra to
		/// szAltLabel. Only the last is marshalled as an ANSI single-byte string in the system code
		/// page, so characters outside that code page may not survive the conversion.
		/// </summary>
		protected override CORE_RETURN Native_ShowAboutDialog(string title, string version, string extra) => CORE_ShowAboutDialog(title, version, extra);
		/// <summary>
		/// The int is exchanged through pWindowType, so the native side can read the caller's value
		/// and overwrite it.
		/// </summary>
		protected override CORE_RETURN Native_CanShowWindow(ref int canShow) => CORE_CanShowWindow(ref canShow);
		/// <summary>
		/// The enum is passed by reference and written back, so the caller's value is replaced with
		/// whatever the native side stores.
		/// </summary>
		protected override CORE_RETURN Native_GetAppReturnCode(ref Constants.ImageFormat returnCode) => CORE_GetAppReturnCode(ref returnCode);
		/// <summary>
		/// Sends the enum by value as its underlying integer.
		/// </summary>
		protected override CORE_RETURN Native_SetAppReturnCode(Constants.ImageFormat returnCode) => CORE_SetAppReturnCode(returnCode);
		/// <summary>
		/// Fills a UTF-16 buffer whose length in characters is given by bufferSize.
		/// </summary>
		protected override CORE_RETURN Native_GetAppDir(StringBuilder directory, int bufferSize) => CORE_GetAppDir(directory, bufferSize);
		/// <summary>
		/// The window handle is passed as a pointer-sized value; the native side receives it only
		/// for the duration of this call's arguments.
		/// </summary>
		protected override CORE_RETURN Native_SetApplicationWindow(nint windowHandle) => CORE_SetApplicationWindow(windowHandle);
		/// <summary>
		/// The flag is marshalled as a 4-byte Win32 BOOL through the explicit MarshalAs attribute.
		/// </summary>
		protected override CORE_RETURN Native_EnableTransparentWindow(bool enable) => CORE_EnableTransparentWindow(enable);
		/// <summary>
		/// Both outputs are pointer-sized values (8 bytes on ARM64), not booleans. first maps to
		/// pbRelease and second to pbOemRelease.
		/// </summary>
		protected override CORE_RETURN Native_IsRelease(ref nint first, ref nint second) => CORE_IsRelease(ref first, ref second);
		/// <summary>
		/// The status struct is marshalled by reference and copied back, so the caller reads the
		/// native side's values from its own variable afterwards.
		/// </summary>
		protected override CORE_RETURN Native_GetSystemStatusInfo(ref NativeMethods.ReportCellBlock statusInfo) => CORE_GetSystemStatusInfo(ref statusInfo);
		/// <summary>
		/// Takes no arguments; the answer is carried only in the CORE_RETURN value.
		/// </summary>
		protected override CORE_RETURN Native_IsWindowsPe() => CORE_IsWindowsPe();
		/// <summary>
		/// Takes no arguments; as with Native_IsWindowsPe, the caller reads the answer from the
		/// status code.
		/// </summary>
		protected override CORE_RETURN Native_IsWindows10() => CORE_IsWindows10();
		/// <summary>
		/// Unlike the other members, this one returns a TrayState enum value straight from native
		/// code, with no CORE_RETURN status. A failure therefore cannot be told apart from a normal
		/// value at this level.
		/// </summary>
		protected override Constants.TrayState Native_GetOsPlatform() => CORE_GetOsPlatform();
		/// <summary>
		/// The file name is sent as UTF-16 and the flag as a 4-byte BOOL for bShowOptions.
		/// </summary>
		protected override CORE_RETURN Native_CreateSupportPack(string fileName, bool showOptions) => CORE_CreateSupportPack(fileName, showOptions);
		/// <summary>
		/// enabled maps to pUEFIStatus and secureBoot maps to pSTDStatus. Both are 32-bit ints
		/// exchanged in both directions.
		/// </summary>
		protected override CORE_RETURN Native_IsUEFIEnabled(ref int enabled, ref int secureBoot) => CORE_IsUEFIEnabled(ref enabled, ref secureBoot);
		/// <summary>
		/// Sends the tool name as a UTF-16 string and returns the status.
		/// </summary>
		protected override CORE_RETURN Native_UEFI_LaunchTool(string toolName) => CORE_UEFI_LaunchTool(toolName);
		/// <summary>
		/// The table pointer is exchanged through the caller's variable; this class never reads or
		/// frees it.
		/// </summary>
		protected override CORE_RETURN Native_UEFI_GetToolList(ref nint toolList) => CORE_UEFI_GetToolList(ref toolList);
		/// <summary>
		/// flag maps to bShowTestProgress and is sent as a 4-byte BOOL. The data pointer comes back
		/// through the caller's variable.
		/// </summary>
		protected override CORE_RETURN Native_GetWirelessChannelData(ref nint channelData, bool flag) => CORE_GetWirelessChannelData(ref channelData, flag);
		/// <summary>
		/// settings maps to pGroupList and errors to pTestList. Both pointer variables can be
		/// replaced by the native side.
		/// </summary>
		protected override CORE_RETURN Native_ReadConfigurationFile(string fileName, ref nint settings, ref nint errors) => CORE_ReadConfigurationFile(fileName, ref settings, ref errors);
		/// <summary>
		/// Same mapping as Native_ReadConfigurationFile: settings goes to pGroupList and errors to
		/// pTestList, both exchanged in both directions.
		/// </summary>
		protected override CORE_RETURN Native_SaveConfigurationFile(string fileName, ref nint settings, ref nint errors) => CORE_SaveConfigurationFile(fileName, ref settings, ref errors);
		/// <summary>
		/// Same argument shape as the configuration-file members, with the file name sent as
		/// szFilename.
		/// </summary>
		protected override CORE_RETURN Native_ReadCommandLineBatchFile(string fileName, ref nint settings, ref nint errors) => CORE_ReadCommandLineBatchFile(fileName, ref settings, ref errors);
		/// <summary>
		/// Same argument shape as Native_ReadCommandLineBatchFile, but bound to the save export.
		/// </summary>
		protected override CORE_RETURN Native_SaveCommandLineBatchFile(string fileName, ref nint settings, ref nint errors) => CORE_SaveCommandLineBatchFile(fileName, ref settings, ref errors);
		/// <summary>
		/// The list address is written into the caller's variable and is released through
		/// Native_FreeDriveList.
		/// </summary>
		protected override CORE_RETURN Native_GetDriveList(ref nint driveList) => CORE_GetDriveList(ref driveList);
		/// <summary>
		/// Passes the address by value, so the caller's variable is not cleared and still holds the
		/// freed address.
		/// </summary>
		protected override CORE_RETURN Native_FreeDriveList(nint driveList) => CORE_FreeDriveList(driveList);
		/// <summary>
		/// feature maps to eDebugMode and fileName to szDebugPath; the enum is sent as its
		/// underlying integer.
		/// </summary>
		protected override CORE_RETURN Native_EnableAdditionalDebug(Constants.Feature2 feature, string fileName) => CORE_EnableAdditionalDebug(feature, fileName);
		/// <summary>
		/// Sends the debug text as a UTF-16 string together with the same eDebugMode enum.
		/// </summary>
		protected override CORE_RETURN Native_WriteAdditionalDebug(Constants.Feature2 feature, string message) => CORE_WriteAdditionalDebug(feature, message);
		/// <summary>
		/// No buffer length is passed, so the builder's capacity is the only bound on what the
		/// native side can write back.
		/// </summary>
		protected override CORE_RETURN Native_CheckDebugEnabled(Constants.Feature2 feature, StringBuilder fileName) => CORE_CheckDebugEnabled(feature, fileName);
		/// <summary>
		/// As with Native_CheckDebugEnabled, no length is passed; the builder must be sized by the
		/// caller before the call.
		/// </summary>
		protected override CORE_RETURN Native_GetTestScriptFilename(StringBuilder fileName) => CORE_GetTestScriptFilename(fileName);
		/// <summary>
		/// The ConfigRecord struct is exchanged by reference and copied back after the call.
		/// </summary>
		protected override CORE_RETURN Native_GetReportSettings(ref NativeMethods.ConfigRecord settings) => CORE_GetReportSettings(ref settings);
		/// <summary>
		/// settings maps to pGroupList, commandLine to pTestList and errors to pError. All three
		/// pointer variables can be replaced by the native side.
		/// </summary>
		protected override CORE_RETURN Native_ValidateConfiguration(ref nint settings, ref nint commandLine, ref nint errors) => CORE_ValidateConfiguration(ref settings, ref commandLine, ref errors);
		/// <summary>
		/// Takes no arguments; support is reported only through the status value.
		/// </summary>
		protected override CORE_RETURN Native_UEFI_IsUEFISupported() => CORE_UEFI_IsUEFISupported();
		/// <summary>
		/// Takes no arguments and returns the native status; nothing is done on the managed side
		/// before or after the call.
		/// </summary>
		protected override CORE_RETURN Native_UEFI_RebootIntoPCCU() => CORE_UEFI_RebootIntoPCCU();
		/// <summary>
		/// Sends the group as a signed 16-bit value; the answer is the returned status.
		/// </summary>
		protected override CORE_RETURN Native_IsGroupUEFI(short group) => CORE_IsGroupUEFI(group);
		/// <summary>
		/// Takes no arguments; the result is the status code alone.
		/// </summary>
		protected override CORE_RETURN Native_IsOnRemovableMedia() => CORE_IsOnRemovableMedia();
		/// <summary>
		/// Sends the version string as UTF-16; the result is the status code.
		/// </summary>
		protected override CORE_RETURN Native_CheckLicenseValidForVersion(string version) => CORE_CheckLicenseValidForVersion(version);
		/// <summary>
		/// Arguments map by position: source to szFunctionName, line to nlevel and message to
		/// szMessage. The middle value is a signed 16-bit level.
		/// </summary>
		protected override CORE_RETURN Native_WriteTempDebug(string source, short line, string message) => CORE_WriteTempDebug(source, line, message);
		/// <summary>
		/// The buffer receives a UTF-16 file name limited to bufferSize characters, sent as
		/// nFilenameChars.
		/// </summary>
		protected override CORE_RETURN Native_CaptureScreen(StringBuilder fileName, int bufferSize) => CORE_CaptureScreen(fileName, bufferSize);
		/// <summary>
		/// fileName maps to szEuroProd. The four version parts are 32-bit ints exchanged by
		/// reference, so the native side overwrites the caller's values.
		/// </summary>
		protected override CORE_RETURN Native_GetEuroVersion(string fileName, ref int major, ref int minor, ref int build, ref int revision) => CORE_GetEuroVersion(fileName, ref major, ref minor, ref build, ref revision);
		/// <summary>
		/// Takes no arguments and returns the status unchanged.
		/// </summary>
		protected override CORE_RETURN Native_CheckLicenseSupportExpiry() => CORE_CheckLicenseSupportExpiry();
		/// <summary>
		/// Takes no arguments; whether tests are running is carried only in the returned status.
		/// </summary>
		protected override CORE_RETURN Native_AreTestsRunning() => CORE_AreTestsRunning();
		/// <summary>
		/// The LicenseInfo struct is marshalled by reference and copied back into the caller's
		/// variable.
		/// </summary>
		protected override CORE_RETURN Native_GetLicenseInfo(ref NativeMethods.LicenseInfo licenseInfo) => CORE_GetLicenseInfo(ref licenseInfo);
		/// <summary>
		/// The feature enum is sent by value as its underlying integer to nFeatureId.
		/// </summary>
		protected override CORE_RETURN Native_CheckLicenseFeature(Constants.Rotation feature) => CORE_CheckLicenseFeature(feature);
		/// <summary>
		/// Takes no arguments; the comparison result is the status code.
		/// </summary>
		protected override CORE_RETURN Native_CheckLicenseNewerThanProduct() => CORE_CheckLicenseNewerThanProduct();
		/// <summary>
		/// Arguments map by position: timeout to nAllowedTimeMs and flags to nPromptTimeMs, both
		/// unsigned milliseconds. For example, 5000 means five seconds. The prompt result comes
		/// back through the ref int.
		/// </summary>
		protected override CORE_RETURN Native_ShowTimedMessage(string title, string message, uint timeout, uint flags, ref int result) => CORE_ShowTimedMessage(title, message, timeout, flags, ref result);
		/// <summary>
		/// Uses the struct overload, so the marshaller allocates a copy of the QrCodeInfo, passes
		/// its address and copies the fields back into the caller's struct.
		/// </summary>
		protected override CORE_RETURN Native_GetQRCodeText(StringBuilder text, int bufferSize, ref NativeMethods.QrCodeInfo qrCodeInfo) => CORE_GetQRCodeText(text, bufferSize, ref qrCodeInfo);
		/// <summary>
		/// Binds to the same native export as the struct overload, but passes a raw address. That
		/// lets a caller send IntPtr.Zero or its own unmanaged block instead of a managed struct.
		/// </summary>
		protected override CORE_RETURN Native_GetQRCodeText(StringBuilder text, int bufferSize, nint qrCodeInfo) => CORE_GetQRCodeText(text, bufferSize, qrCodeInfo);
		#endregion
		
		/// <summary>
		/// The body is empty, so construction only runs DeviceBase's parameterless constructor;
		/// CORE.dll is not loaded until the first extern call.
		/// </summary>
		public CoreNativeMethods()
		{
		}
		
	}
	
	#endregion
	
}
