/*
 * Stand-in for the ESLM licence library (ESLM_x64.dll / ESLM.dll) that 008 (WinPEImageCreator)
 * calls through LicenseManager/ESLM_Marshal.cs. Built by ESLM.targets with the machine's C
 * compiler and mapped to both DLL names by Mono dllmaps in 008's App.config. It has only the entry
 * points the program calls, and reports no licences and no licence plugs, so every licence check
 * of the program fails: it never passes a licence check.
 */
#include <stdint.h>
#include <stddef.h>

typedef uint16_t wchar16;   /* the program marshals Unicode strings as UTF-16 */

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
