/*
 * Declares the print settings of a host document as an abstract MarshalByRefObject proxy whose
 * properties and methods are each bound by HostMember to a host member of the same name.
 * Properties use a GetProperty and SetProperty pair. The four handle methods use InvokeMethod and
 * pass raw IntPtr values in or out. No member has a body, so all behaviour, defaults and checks
 * come from the implementation.
 */
using System;
using System.Reflection;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ObleTia.WelnoRex.Proxy
{
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.PrintSettings")]
    public abstract class PrintSettings : System.MarshalByRefObject
    {
        /// <summary>
        /// PaperSizeKind is a plain int rather than an enum, so any integer passes through this
        /// class unchecked.
        /// </summary>
        public abstract int PaperSizeKind { [HostMember("PaperSizeKind", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("PaperSizeKind", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract bool Landscape { [HostMember("Landscape", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("Landscape", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        /// <summary>
        /// ScaleMode and Scale are set independently; this class does not recompute one from the
        /// other.
        /// </summary>
        public abstract PrintScaleMode ScaleMode { [HostMember("ScaleMode", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("ScaleMode", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract double Scale { [HostMember("Scale", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("Scale", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        /// <summary>
        /// OffsetX and OffsetY are doubles, and this class checks neither their range nor their
        /// unit.
        /// </summary>
        public abstract double OffsetX { [HostMember("OffsetX", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("OffsetX", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract double OffsetY { [HostMember("OffsetY", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("OffsetY", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        /// <summary>
        /// PrintRange chooses a case from its enum. The bools below each switch a single option,
        /// and PrinterName is a free string with no check for null or empty.
        /// </summary>
        public abstract PrintRange PrintRange { [HostMember("PrintRange", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("PrintRange", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract bool PrintBlackAndWhite { [HostMember("PrintBlackAndWhite", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("PrintBlackAndWhite", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract bool PrintLinewidth { [HostMember("PrintLinewidth", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("PrintLinewidth", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract bool PrintPointMarker { [HostMember("PrintPointMarker", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("PrintPointMarker", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract string PrinterName { [HostMember("PrinterName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("PrinterName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }


        /// <summary>
        /// These pairs move IntPtr values as bare numbers. This class neither copies nor marshals
        /// the data they point to, and a pointer is only meaningful inside the process it came
        /// from. Which side allocates or frees the memory is not stated here.
        /// </summary>
        [HostMember("GetHdevmode", BindingFlags=BindingFlags.Instance|BindingFlags.Public|BindingFlags.InvokeMethod)]
        public abstract System.IntPtr GetHdevmode();
        /// <summary>
        /// SetHdevmode and SetHdevnames accept IntPtr.Zero like any other value, because this class
        /// does not test for it.
        /// </summary>
        [HostMember("SetHdevmode", BindingFlags=BindingFlags.Instance|BindingFlags.Public|BindingFlags.InvokeMethod)]
        public abstract void SetHdevmode(System.IntPtr hdevmode);
        [HostMember("GetHdevnames", BindingFlags=BindingFlags.Instance|BindingFlags.Public|BindingFlags.InvokeMethod)]
        public abstract System.IntPtr GetHdevnames();
        [HostMember("SetHdevnames", BindingFlags=BindingFlags.Instance|BindingFlags.Public|BindingFlags.InvokeMethod)]
        public abstract void SetHdevnames(System.IntPtr hdevnames);
    }
}
