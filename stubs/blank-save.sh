#!/usr/bin/env bash
# Stand-in for the game's save file, which can't be had here: writes a blank save to the path
# given. Seven targets of 24, 16, 8, 200, 200, 800 and 200 empty slots (ID 0, Num 0, 8 bytes
# each): 11,584 zero bytes.
head -c 11584 /dev/zero > "${1:?usage: blank-save.sh <save path>}"
