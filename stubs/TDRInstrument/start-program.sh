#!/bin/sh
# Starts the TDR instrument stand-in on a pseudo-terminal and the program pointed at it: the
# setting TDRPortName in the built program's .config names the stand-in's link for this run, and
# libptymodem.so lets Mono's SerialPort open the pseudo-terminal. Arguments go to the stand-in
# (cables LENGTH:VF:open|short; three sample cables when none is given). Build first.
set -e
cd "$(dirname "$0")/../.."
program=Dalleno.Tornado.Desktop.GuiPrototype1/bin/Release/net48/Dalleno.Tornado.Desktop.GuiPrototype1.exe
instrument=stubs/TDRInstrument/bin/Release/net48
link=/tmp/TDRInstrument-$$
setting() { sed -i "s|key=\"TDRPortName\" value=\"[^\"]*\"|key=\"TDRPortName\" value=\"$1\"|" $program.config; }
mono $instrument/TDRInstrument.exe --link $link "$@" &
pid=$!
trap 'kill $pid; rm -f $link; setting ""' EXIT
setting $link
sleep 1
MONO_IOMAP=all LD_PRELOAD=$PWD/$instrument/libptymodem.so mono $program
