/*
 * Mutable counters held in static fields. They all start at 0 and are shared by every caller in
 * the process, with no locking.
 */
using System;

namespace LCDInTouch43.Common
{
    public static class TerminalDrawData
    {
        public static UInt64 IsWinner;
        public static UInt64 TerminalGameTimeout;
        public static UInt64 TotalBalance;
        public static UInt64 TotalBet;
        public static UInt64 RedimibleWon;
        public static UInt64 NoRedimibleWon;
    }
}
