@echo off
rem Stand-in for the Windows ADK's DandISetEnv.bat (see stubs/ADK/seed.sh): sets no kit environment.
