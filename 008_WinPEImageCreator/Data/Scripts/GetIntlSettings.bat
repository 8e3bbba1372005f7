@echo off
rem Prints the language, time zone and scratch space of the mounted image %1.
Dism /Image:"%~1" /Get-Intl
Dism /Image:"%~1" /Get-ScratchSpace
