@echo off
rem Sets language %2, time zone %3 and scratch space %4 of the mounted image %1.
Dism /Image:"%~1" /Set-AllIntl:%~2
Dism /Image:"%~1" /Set-TimeZone:"%~3"
Dism /Image:"%~1" /Set-ScratchSpace:%~4
