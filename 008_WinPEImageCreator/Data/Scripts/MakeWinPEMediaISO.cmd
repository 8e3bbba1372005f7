rem Appended to the kit environment script: makes the ISO or USB media, e.g. /ISO /f <source> <target>.
call MakeWinPEMedia.cmd %*
