/*
 * Stand-in for the native diagnostic engine CORE.dll (Interface\x64\CORE.dll and
 * Interface\ARM64\CORE.dll), which can't be had. Built as libcore_stub.so by
 * 006_Velvirel/Velvirel.csproj and mapped to both DLL names by Velvirel.dll.config.
 *
 * It exports the entry points 006 declares and does only plain work a caller can check:
 * it keeps the strings given to CORE_LoadAppStrings and returns them from CORE_Get_S, keeps
 * the application return code, answers settings with their defaults (all empty) and every
 * list as empty. It fakes no hardware and no test result: calls that would make a report,
 * file, dialog or tool run answer CORE_GENERAL_ERROR, yes/no questions answer FALSE.
 * A test script it is asked to save holds only the name, description and duration given
 * (its test list is empty); reading the script's details gives them back.
 * Licence: CORE_Initialise answers CORE_LICENSE_ERROR, and CORE_GetLicenseInfo,
 * CORE_CheckLicenseFeature and CORE_GetQRCodeText (the QR code feature) refuse, always;
 * so the engine is never initialised and CORE_StartTesting refuses with CORE_LICENSE_ERROR.
 *
 * Texts are UTF-16 (char16), as the managed side marshals them; BOOL is a 4-byte int.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

typedef uint16_t char16;

#define TRUE 1
#define FALSE 0

#define CORE_NO_ERROR 0
#define CORE_LICENSE_ERROR (-2)
#define CORE_MEM_ERROR (-3)
#define CORE_GENERAL_ERROR (-500)
#define CORE_FILE_ERROR (-503)

/* CORE_STRING_ID_LIST_NATIVE; a list ends with the ID 0xFFFF */
struct string_entry
{
    uint32_t id;
    const char16 *text;
};
#define STRING_LIST_END 0xFFFFu

/* Sizes of NativeMethods.LargeConfig (CORE_CFG_SETTINGS) and ConfigRecord (CORE_REPORT_SETTINGS) */
#define CFG_SETTINGS_SIZE 2704
#define REPORT_SETTINGS_SIZE 2084

struct kept_string
{
    int app;
    uint32_t id;
    char16 *text;
};

static struct kept_string *kept;
static int kept_count;
static int kept_capacity;
static int shutdown_requested = FALSE;
static int app_return_code;
static uint64_t default_cfg_settings[CFG_SETTINGS_SIZE / sizeof(uint64_t)];

static char16 *copy_text(const char16 *text)
{
    size_t length = 0;
    char16 *copy;
    if (!text)
        return NULL;
    while (text[length])
        length++;
    copy = malloc((length + 1) * sizeof(char16));
    if (copy)
        memcpy(copy, text, (length + 1) * sizeof(char16));
    return copy;
}

static int keep_string(int app, uint32_t id, const char16 *text)
{
    char16 *copy = copy_text(text);
    if (text && !copy)
        return FALSE;
    for (int i = 0; i < kept_count; i++)
    {
        if (kept[i].app == app && kept[i].id == id)
        {
            free(kept[i].text);
            kept[i].text = copy;
            return TRUE;
        }
    }
    if (kept_count == kept_capacity)
    {
        int capacity = kept_capacity ? kept_capacity * 2 : 64;
        struct kept_string *grown = realloc(kept, capacity * sizeof(*kept));
        if (!grown)
        {
            free(copy);
            return FALSE;
        }
        kept = grown;
        kept_capacity = capacity;
    }
    kept[kept_count].app = app;
    kept[kept_count].id = id;
    kept[kept_count].text = copy;
    kept_count++;
    return TRUE;
}

EXPORT const char16 * CORE_Get_S(int id, int option)
{
    /* option is the application ID; -1 (the standard string) takes the first application that gave this ID */
    for (int i = 0; i < kept_count; i++)
        if (kept[i].id == (unsigned int)id && (option == -1 || kept[i].app == option))
            return kept[i].text;
    return NULL;
}

EXPORT int CORE_LoadAppStrings(const struct string_entry *strings, int count)
{
    /* count is the application ID the list is given under; each ID is kept once per application, the last text given wins */
    for (const struct string_entry *entry = strings; entry && entry->id != STRING_LIST_END; entry++)
        if (!keep_string(count, entry->id, entry->text))
            return CORE_MEM_ERROR;
    return CORE_NO_ERROR;
}

EXPORT int CORE_MainThread_PreInitialisation(const char16 *value)
{
    (void)value;
    return CORE_NO_ERROR;
}

EXPORT int CORE_Initialise(void *callbacks, void **handle)
{
    (void)callbacks;
    *handle = NULL;
    return CORE_LICENSE_ERROR;
}

EXPORT int CORE_Uninitialise(void)
{
    shutdown_requested = TRUE;
    return CORE_NO_ERROR;
}

EXPORT int CORE_CheckForShutdown(void)
{
    return shutdown_requested;
}

EXPORT int CORE_LoadDiagnostics(void *callback, void *context)
{
    (void)callback; (void)context;
    return CORE_NO_ERROR;
}

EXPORT int CORE_InitialisationReady(void)
{
    return CORE_NO_ERROR;
}

EXPORT int CORE_StartPostInitialisationProcesses(unsigned short *result)
{
    *result = 0;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetLoadedGroups(void **groups)
{
    *groups = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetNode(void **node, short group, short test, short device)
{
    (void)group; (void)test; (void)device;
    *node = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetSummaryResult(int *result, short group, short test)
{
    (void)group; (void)test;
    *result = 0;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetTestResults(void **results, short group, short test, short device)
{
    (void)group; (void)test; (void)device;
    *results = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_RemoveTestResult(short group, short test, short device)
{
    (void)group; (void)test; (void)device;
    return CORE_NO_ERROR;
}

EXPORT int CORE_ClearResults(void)
{
    return CORE_NO_ERROR;
}

EXPORT int CORE_GatherInformation(void *context)
{
    (void)context;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GatherInformationGroup(short group)
{
    (void)group;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetErrorCodeTestDescription(short group, const char16 *errorCode, char16 *testName, char16 *description, int bufferSize, void **details)
{
    (void)group; (void)errorCode; (void)bufferSize;
    testName[0] = 0;
    description[0] = 0;
    *details = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetSimpleGroupList(void **groupList)
{
    *groupList = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_CheckForScriptGroups(void **groupList)
{
    *groupList = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_FreeSimpleGroupList(void *groupList)
{
    (void)groupList;
    return CORE_NO_ERROR;
}

EXPORT int CORE_AddToGroupIncludeList(const unsigned short *groups, int count)
{
    (void)groups; (void)count;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GatherListOfGroups(void *groups, int count)
{
    (void)groups; (void)count;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetGroupNameString(short group, char16 *name, int bufferSize)
{
    (void)group; (void)bufferSize;
    name[0] = 0;
    return CORE_NO_ERROR;
}

EXPORT int CORE_LogMessage(int level, const char16 *source, unsigned short line, const char16 *message)
{
    (void)level; (void)source; (void)line; (void)message;
    return CORE_NO_ERROR;
}

EXPORT int CORE_RegisterOutputFile(const char16 *fileName)
{
    (void)fileName;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetResultsXmlFilename(char16 *fileName, int bufferSize)
{
    (void)bufferSize;
    fileName[0] = 0;
    return CORE_NO_ERROR;
}

EXPORT int CORE_LoadUEFIResultsFile(const char16 *fileName)
{
    (void)fileName;
    return CORE_GENERAL_ERROR;
}

EXPORT int CORE_GetLoadedTests(void **tests, int addAllTests)
{
    (void)addAllTests;
    *tests = NULL;
    return CORE_NO_ERROR;
}

/* Opens a file named by a UTF-16 path (converted to UTF-8; backslashes read as slashes, as
   the callers' Windows paths need here) */
static FILE *open_script(const char16 *name, const char *mode)
{
    char path[4096];
    size_t at = 0;
    for (; name && *name && at + 4 < sizeof path; name++)
    {
        if (*name == '\\')
            path[at++] = '/';
        else if (*name < 0x80)
            path[at++] = (char)*name;
        else if (*name < 0x800)
        {
            path[at++] = (char)(0xC0 | (*name >> 6));
            path[at++] = (char)(0x80 | (*name & 0x3F));
        }
        else
        {
            path[at++] = (char)(0xE0 | (*name >> 12));
            path[at++] = (char)(0x80 | ((*name >> 6) & 0x3F));
            path[at++] = (char)(0x80 | (*name & 0x3F));
        }
    }
    path[at] = 0;
    return fopen(path, mode);
}

/* Reads one NUL-ended UTF-16 text of a script file, as a new copy */
static char16 *read_text(FILE *file)
{
    char16 buffer[1024];
    size_t length = 0;
    while (length < 1023 && fread(&buffer[length], sizeof(char16), 1, file) == 1 && buffer[length])
        length++;
    buffer[length] = 0;
    return copy_text(buffer);
}

EXPORT int CORE_ConvertTestScriptToList(const char16 *scriptFile, int *count, int flag)
{
    FILE *file = open_script(scriptFile, "rb");
    (void)count; (void)flag;
    if (!file)
        return CORE_FILE_ERROR;
    fclose(file);
    return CORE_NO_ERROR;
}

EXPORT int CORE_ResetLoadedTests(void *destination)
{
    (void)destination;
    return CORE_NO_ERROR;
}

EXPORT int CORE_SetSimpleTestList(short group, short test, short device)
{
    (void)group; (void)test; (void)device;
    return CORE_NO_ERROR;
}

EXPORT int CORE_SaveTestListToScript(const char16 *fileName, const char16 *name, const char16 *description, const char16 *extra)
{
    static const char16 none = 0;
    const char16 *texts[3] = { name, description, extra };
    int index;
    FILE *file = open_script(fileName, "wb");
    if (!file)
        return CORE_FILE_ERROR;
    for (index = 0; index < 3; index++)
    {
        const char16 *text = texts[index] ? texts[index] : &none;
        size_t length = 0;
        while (text[length])
            length++;
        fwrite(text, sizeof(char16), length + 1, file);
    }
    fclose(file);
    return CORE_NO_ERROR;
}

EXPORT int CORE_PopulateDefaultTestParams(unsigned short group, unsigned short test, void **parameters, int performValidation)
{
    (void)group; (void)test; (void)performValidation;
    *parameters = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetTestParameterDescription(unsigned short group, unsigned short test, void *header, void **description)
{
    (void)group; (void)test; (void)header;
    *description = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_SetTestParameter(unsigned short group, unsigned short test, void *parameter, const char16 *value, void **error)
{
    (void)group; (void)test; (void)parameter; (void)value;
    *error = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_StartTesting(unsigned short *result)
{
    *result = 0;
    return CORE_LICENSE_ERROR;
}

EXPORT int CORE_AbortTesting(void)
{
    return CORE_NO_ERROR;
}

EXPORT int CORE_SkipTest(void)
{
    return CORE_NO_ERROR;
}

/* NativeMethods.FourStrings: file name, name, description, duration, then the group list */
struct script_details
{
    char16 *texts[4];
    void *groups;
    int group_count;
};

EXPORT int CORE_ReadTestScriptDetails(const char16 *scriptFile, void *details)
{
    struct script_details *script = details;
    int index;
    FILE *file = open_script(scriptFile, "rb");
    if (!file)
        return CORE_FILE_ERROR;
    script->texts[0] = copy_text(scriptFile);
    for (index = 1; index < 4; index++)
        script->texts[index] = read_text(file);
    fclose(file);
    return CORE_NO_ERROR;
}

EXPORT int CORE_FreeTestScriptDetails(void *details)
{
    struct script_details *script = details;
    int index;
    for (index = 0; index < 4; index++)
    {
        free(script->texts[index]);
        script->texts[index] = NULL;
    }
    return CORE_NO_ERROR;
}

EXPORT int CORE_CreatePDFReport(const char16 *fileName)
{
    (void)fileName;
    return CORE_GENERAL_ERROR;
}

EXPORT int CORE_ShowPDFDialog(const char16 *fileName, const char16 *title)
{
    (void)fileName; (void)title;
    return CORE_GENERAL_ERROR;
}

EXPORT int CORE_CreateSystemXml(const char16 *fileName)
{
    (void)fileName;
    return CORE_GENERAL_ERROR;
}

EXPORT int CORE_FaultReport_Full(int type, const char16 *source, int code, const char16 *message)
{
    (void)type; (void)source; (void)code; (void)message;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetCfgSettings(void **settings)
{
    *settings = default_cfg_settings;
    return CORE_NO_ERROR;
}

EXPORT int CORE_AddToPredefinedTestList(const char16 *name, const char16 *scriptFile, const char16 *description, const char16 *extra)
{
    (void)name; (void)scriptFile; (void)description; (void)extra;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetUserDefinedFields(void **fields)
{
    *fields = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_ShowAboutDialog(const char16 *title, const char16 *version, const char16 *extra)
{
    (void)title; (void)version; (void)extra;
    return CORE_GENERAL_ERROR;
}

EXPORT int CORE_CanShowWindow(int *canShow)
{
    (void)canShow;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetAppReturnCode(int *returnCode)
{
    *returnCode = app_return_code;
    return CORE_NO_ERROR;
}

EXPORT int CORE_SetAppReturnCode(int returnCode)
{
    app_return_code = returnCode;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetAppDir(char16 *directory, int bufferSize)
{
    (void)bufferSize;
    directory[0] = 0;
    return CORE_NO_ERROR;
}

EXPORT int CORE_SetApplicationWindow(void *windowHandle)
{
    (void)windowHandle;
    return CORE_NO_ERROR;
}

EXPORT int CORE_EnableTransparentWindow(int enable)
{
    (void)enable;
    return CORE_NO_ERROR;
}

EXPORT int CORE_IsRelease(void **first, void **second)
{
    /* not a pre-release: both texts empty */
    static const char16 empty[1] = { 0 };
    *first = (void *)empty;
    *second = (void *)empty;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetSystemStatusInfo(void *statusInfo)
{
    (void)statusInfo;
    return CORE_NO_ERROR;
}

EXPORT int CORE_IsWindowsPe(void)
{
    return FALSE;
}

EXPORT int CORE_IsWindows10(void)
{
    return FALSE;
}

EXPORT int CORE_GetOsPlatform(void)
{
    return 0;
}

EXPORT int CORE_CreateSupportPack(const char16 *fileName, int showOptions)
{
    (void)fileName; (void)showOptions;
    return CORE_GENERAL_ERROR;
}

EXPORT int CORE_IsUEFIEnabled(int *enabled, int *secureBoot)
{
    (void)enabled; (void)secureBoot;
    return FALSE;
}

EXPORT int CORE_UEFI_LaunchTool(const char16 *toolName)
{
    (void)toolName;
    return CORE_GENERAL_ERROR;
}

EXPORT int CORE_UEFI_GetToolList(void **toolList)
{
    *toolList = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetWirelessChannelData(void **channelData, int flag)
{
    (void)flag;
    *channelData = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_ReadConfigurationFile(const char16 *fileName, void **settings, void **errors)
{
    (void)fileName;
    *settings = NULL;
    *errors = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_SaveConfigurationFile(const char16 *fileName, void **settings, void **errors)
{
    (void)fileName;
    *settings = NULL;
    *errors = NULL;
    return CORE_GENERAL_ERROR;
}

EXPORT int CORE_ReadCommandLineBatchFile(const char16 *fileName, void **settings, void **errors)
{
    (void)fileName;
    *settings = NULL;
    *errors = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_SaveCommandLineBatchFile(const char16 *fileName, void **settings, void **errors)
{
    (void)fileName;
    *settings = NULL;
    *errors = NULL;
    return CORE_GENERAL_ERROR;
}

EXPORT int CORE_GetDriveList(void **driveList)
{
    *driveList = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_FreeDriveList(void *driveList)
{
    (void)driveList;
    return CORE_NO_ERROR;
}

EXPORT int CORE_EnableAdditionalDebug(int feature, const char16 *fileName)
{
    (void)feature; (void)fileName;
    return CORE_NO_ERROR;
}

EXPORT int CORE_WriteAdditionalDebug(int feature, const char16 *message)
{
    (void)feature; (void)message;
    return CORE_NO_ERROR;
}

EXPORT int CORE_CheckDebugEnabled(int feature, char16 *fileName)
{
    (void)feature;
    fileName[0] = 0;
    return FALSE;
}

EXPORT int CORE_GetTestScriptFilename(char16 *fileName)
{
    fileName[0] = 0;
    return CORE_NO_ERROR;
}

EXPORT int CORE_GetReportSettings(void *settings)
{
    memset(settings, 0, REPORT_SETTINGS_SIZE);
    return CORE_NO_ERROR;
}

EXPORT int CORE_ValidateConfiguration(void **settings, void **commandLine, void **errors)
{
    *settings = NULL;
    *commandLine = NULL;
    *errors = NULL;
    return CORE_NO_ERROR;
}

EXPORT int CORE_UEFI_IsUEFISupported(void)
{
    return FALSE;
}

EXPORT int CORE_UEFI_RebootIntoPCCU(void)
{
    return CORE_GENERAL_ERROR;
}

EXPORT int CORE_IsGroupUEFI(short group)
{
    (void)group;
    return FALSE;
}

EXPORT int CORE_IsOnRemovableMedia(void)
{
    return FALSE;
}

EXPORT int CORE_CheckLicenseValidForVersion(const char16 *version)
{
    (void)version;
    return FALSE;
}

EXPORT int CORE_WriteTempDebug(const char16 *source, short line, const char16 *message)
{
    (void)source; (void)line; (void)message;
    return CORE_NO_ERROR;
}

EXPORT int CORE_CaptureScreen(char16 *fileName, int bufferSize)
{
    (void)fileName; (void)bufferSize;
    return CORE_GENERAL_ERROR;
}

EXPORT int CORE_GetEuroVersion(const char16 *fileName, int *major, int *minor, int *build, int *revision)
{
    (void)fileName; (void)major; (void)minor; (void)build; (void)revision;
    return CORE_GENERAL_ERROR;
}

EXPORT int CORE_CheckLicenseSupportExpiry(void)
{
    return FALSE;
}

EXPORT int CORE_AreTestsRunning(void)
{
    return FALSE;
}

EXPORT int CORE_GetLicenseInfo(void *licenseInfo)
{
    (void)licenseInfo;
    return CORE_LICENSE_ERROR;
}

EXPORT int CORE_CheckLicenseFeature(int feature)
{
    (void)feature;
    return CORE_LICENSE_ERROR;
}

EXPORT int CORE_CheckLicenseNewerThanProduct(void)
{
    return FALSE;
}

EXPORT int CORE_ShowTimedMessage(const char16 *title, const char16 *message, unsigned int timeout, unsigned int flags, int *result)
{
    (void)title; (void)message; (void)timeout; (void)flags; (void)result;
    return CORE_GENERAL_ERROR;
}

EXPORT int CORE_GetQRCodeText(char16 *text, int bufferSize, void *qrCodeInfo)
{
    (void)text; (void)bufferSize; (void)qrCodeInfo;
    return CORE_LICENSE_ERROR;
}
