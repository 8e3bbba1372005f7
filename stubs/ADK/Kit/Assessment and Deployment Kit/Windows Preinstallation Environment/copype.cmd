@echo off
rem Stand-in for the Windows ADK's copype.cmd (see stubs/ADK/seed.sh): the kit is not installed here.
echo The Windows ADK is not installed on this machine.
exit /b 1
