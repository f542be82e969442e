/*
 * Declares types shared with native code and the scheduler: opaque value types sized to match
 * native C++ classes, enumerations for operations, stream formats, protocols, RTP mode and
 * scheduler commands, errors and stages, and one managed scheduler record. Each native struct sets
 * its full byte size through StructLayout and declares a single private field. Managed code can
 * hold, copy or pass these structs but cannot read inside them. Every enum member has an explicit
 * integer, so reordering members leaves their values unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace ProgDvbEngine.Dialogs
{
    /// <summary>
    /// Size reserves 456 bytes and the runtime pads past the one Int64 field. Copying the struct by
    /// value moves all 456 bytes, so Size must track the native object's size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 456)]
    [NativeCppClass]
    [UnsafeValueType]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    internal struct SIPTVClient
    {
        private Int64 my;
    }

    /// <summary>
    /// Members are listed out of numeric order. Casting to int yields the explicit values 0 to 3,
    /// not their positions.
    /// </summary>
    public enum EOperation : int
    {
        oCheckAccount = 3,
        oCreateAcount = 2,
        oGetDialog = 0,
        oGetStatistic = 1,
    }
    public enum EFormat : int
    {
        fASF = 2,
        fTS = 0,
    }
    public enum EProtocol : int
    {
        pBroadcast = 2,
        pMulticast = 1,
        pUnicast = 0,
    }
    public enum EIptvRtpMode : int
    {
        Disabled = 2,
        Enabled = 1,
        Auto = 0,
    }

    [StructLayout(LayoutKind.Sequential, Size = 696)]
    [NativeCppClass]
    [MiscellaneousBits(65)]
    [DebugInfoInPDB]
    [UnsafeValueType]
    internal struct SProgMediaClient
    {
        private Int64 na;
    }

    [StructLayout(LayoutKind.Sequential, Size = 216)]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    [NativeCppClass]
    [UnsafeValueType]
    internal struct SInternetGateClient
    {
        private int ne;
    }
    [StructLayout(LayoutKind.Sequential, Size = 8272)]
    [DebugInfoInPDB]
    [NativeCppClass]
    [UnsafeValueType]
    [MiscellaneousBits(65)]
    internal struct SInternetGateServer
    {
        private Int64 nd;
    }
    /// <summary>
    /// Unlike the larger structs, this one has no UnsafeValueType attribute. TDiseqTreeItem,
    /// TSetChannelParams and both 8-byte structs below lack it as well.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    [MiscellaneousBits(65)]
    [DebugInfoInPDB]
    [NativeCppClass]
    internal struct SInternetTV
    {
        private int mw;
    }
}

namespace ProgDvbEngine
{
    [StructLayout(LayoutKind.Sequential, Size = 10020)]
    [NativeCppClass]
    [MiscellaneousBits(65)]
    [DebugInfoInPDB]
    [UnsafeValueType]
    internal struct SLcdInfoSomeFields
    {
        private int nt;
    }
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    internal struct TDiseqTreeItem
    {
        private int ly;
    }
    [StructLayout(LayoutKind.Sequential, Size = 1288)]
    [MiscellaneousBits(65)]
    [NativeCppClass]
    [UnsafeValueType]
    [DebugInfoInPDB]
    internal struct TMediaProperties2
    {
        private int mi;
    }
}
namespace ProgScheduler
{
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    [MiscellaneousBits(65)]
    [DebugInfoInPDB]
    [NativeCppClass]
    internal struct STimeInterval
    {
        private Int32 pr;
    }
    [StructLayout(LayoutKind.Sequential, Size = 5976)]
    [UnsafeValueType]
    [MiscellaneousBits(65)]
    [DebugInfoInPDB]
    [NativeCppClass]
    internal struct SRecordServiceStatus
    {
        private Int64 pl;
    }
    [StructLayout(LayoutKind.Sequential, Size = 600)]
    [DebugInfoInPDB]
    [NativeCppClass]
    [MiscellaneousBits(65)]
    internal struct TSetChannelParams
    {
        private Int32 pp;
    }
    [StructLayout(LayoutKind.Sequential, Size = 2816)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    [UnsafeValueType]
    internal struct SCreateInstanceParams
    {
        private Int64 ps;
    }

    /// <summary>
    /// At 8 bytes with one Int64 field, the struct occupies exactly one 64-bit value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [MiscellaneousBits(65)]
    [DebugInfoInPDB]
    [NativeCppClass]
	internal struct ICommandPerformance
    {
        private Int64 pq;
    }
    [StructLayout(LayoutKind.Sequential, Size = 4048)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [UnsafeValueType]
    [MiscellaneousBits(65)]
    internal struct SReminderParams
    {
        private Int16 po;
    }
    [StructLayout(LayoutKind.Sequential, Size = 6936)]
    [MiscellaneousBits(65)]
    [NativeCppClass]
    [UnsafeValueType]
    [DebugInfoInPDB]
    internal struct SItem
    {
        private Int32 pm;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    internal struct IProgScheduler
    {
        private Int64 pw;
    }
}
namespace Win.Scheduler
{
    /// <summary>
    /// Its MiscellaneousBits value is 64, where every other native struct here uses 65.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [MiscellaneousBits(64)]
    [DebugInfoInPDB]
    [NativeCppClass]
    internal struct CBackApiHalpper
    {
        private Int64 pn;
    }
    /// <summary>
    /// This public struct is separate from the internal 56-byte ProgScheduler.STimeInterval and
    /// shares only its name. DateTime does not enforce a Kind, so keeping m_UtcStart and m_UtcEnd
    /// in UTC is up to whoever fills them.
    /// </summary>
    public struct STimeInterval
    {
        public BaseTypes.ChannelID m_ChannelID;

        public DateTime m_UtcStart;

        public DateTime m_UtcEnd;

        public EType m_Type;

        public Int32 m_ItemID;
    }
    /// <summary>
    /// A default-initialized ECommand is None (0).
    /// </summary>
    public enum ECommand : int
    {
        Exit = 7,
        Hibernate = 6,
        None = 0,
        PowerOff = 4,
        StandBy = 5,
        StartRecord = 2,
        StopRecord = 3,
        ChangeChannel = 1,
    }
    /// <summary>
    /// None (0) and OK (1) are distinct, so a default EError reads as None, not success. Failures
    /// are negative, and the channel and record failures sit in the -100 range.
    /// </summary>
    public enum EError : int
    {
        None = 0,
        OK = 1,
        StopRecordError = -102,
        StartRecordError = -101,
        SetChannelError = -100,
        MsScheduler = -3,
        Error = -2,
    }
    public enum EPeriod : int
    {
        EveryDay = 1,
        EveryWeek = 2,
        Once = 0,
    }
    public enum ESchedulerMode : int
    {
        MsScheduler = 1,
        Service_Client = 2,
        Simple = 0,
    }
    public enum ESetChannelMode : int
    {
        /// <summary>
        /// NormalAndMute is 100, well apart from the small modes, and no members exist for 1, 4 or
        /// 5.
        /// </summary>
        NormalAndMute = 100,
        Background2 = 6,
        BackgroundRecord = 3,
        Child = 2,
        Normal = 0,
    }
    /// <summary>
    /// No stage has the value 1, so a new status starts at NotYetStarted (0) and the next named
    /// stage is ChannelChanged (2).
    /// </summary>
    public enum EStage : int
    {
        RecordStarted = 3,
        RecordStopped = 4,
        Completed = 5,
        ChannelChanged = 2,
        NotYetStarted = 0,
    }
    /// <summary>
    /// No member is 0. A default STimeInterval therefore has an m_Type of 0, which matches none of
    /// Command, Record or Reminder.
    /// </summary>
    public enum EType : int
    {
        Command = 1,
        Reminder = 3,
        Record = 2,
    }
}
