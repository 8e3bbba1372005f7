/*
 * Stand-in for the ESLM licence library (ESLM_x64.dll / ESLM.dll) that 008 (WinPEImageCreator)
 * calls through LicenseManager/ESLM_Marshal.cs. Built by the build with the machine's C compiler
 * and mapped to both DLL names by a Mono dllmap (ESLM.targets). It reports no licences, no
 * licence plugs and no system data, so every licence check of the program fails: it never
 * passes a licence check.
 */
#include <stdint.h>
#include <stddef.h>

typedef uint16_t wchar16;   /* the program marshals Unicode strings as UTF-16 */

void ESLM_GetLibVersion(wchar16 *pVersion, wchar16 *pBuildDate, int BufferSize)
{
    if (pVersion != NULL && BufferSize > 0) pVersion[0] = 0;
    if (pBuildDate != NULL && BufferSize > 0) pBuildDate[0] = 0;
}

int ESLM_GetAllLicenses(const wchar16 *pRootDir, void **ppLicenseList, void *pSearchCriteria, int CurrentSystemOnly)
{
    if (ppLicenseList != NULL) *ppLicenseList = NULL;
    return 0;
}

void ESLM_FreeAllLicenses(void **ppLicenseList)
{
    if (ppLicenseList != NULL) *ppLicenseList = NULL;
}

int ESLM_GetAdvancedLicenseInfo(const wchar16 *pLicenseFile, void *pLicenseInfo)
{
    return 0;
}

int ESLM_GetSystem_LicensePlugs(wchar16 *pPlugList, int BufferSize)
{
    if (pPlugList != NULL && BufferSize > 0) pPlugList[0] = 0;
    return 0;
}

int ESLM_GetSystem_BIOS(wchar16 *pBiosInfo, int BufferSize)
{
    if (pBiosInfo != NULL && BufferSize > 0) pBiosInfo[0] = 0;
    return 0;
}

int ESLM_GetSystem_Drives(wchar16 *pDriveInfo, int BufferSize)
{
    if (pDriveInfo != NULL && BufferSize > 0) pDriveInfo[0] = 0;
    return 0;
}
