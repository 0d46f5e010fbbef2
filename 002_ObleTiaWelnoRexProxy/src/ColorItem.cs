/*
 * Declares the abstract, host-bound proxy for a single color entry. It derives from
 * MarshalByRefObject, so callers in another application domain reach it by reference. Reads of
 * Number, the flags, Document and the channels, and writes to RGB, go only through HostMember
 * mappings, because every body throws NotImplementedException.
 */
using System;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ObleTia.WelnoRex.Proxy
{
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ColorItem")]
    public abstract class ColorItem : MarshalByRefObject
    {
        /// <summary>
        /// LayerColorNumber is a compile-time constant, so its value, 0, is copied into each
        /// assembly that uses it and never reaches the host. Changing it requires recompiling those
        /// callers.
        /// </summary>
        public const int LayerColorNumber = 0;

        public virtual int Number
        {
            [HostMember("Number", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
        public virtual bool IsSystemColor
        {
            [HostMember("IsSystemColor", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
        public virtual bool IsLayerColor
        {
            [HostMember("IsLayerColor", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
        public virtual Document Document
        {
            [HostMember("Document", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        /// RGB is the only settable member of ColorItem; R, G and B below are read-only, so a
        /// caller changes a channel by writing RGB.
        /// </summary>
        public virtual int RGB
        {
            [HostMember("RGB", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("RGB", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// R, G and B are separate getters bound to their own host members; this class derives none
        /// of them from RGB.
        /// </summary>
        public virtual byte R
        {
            [HostMember("R", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
        public virtual byte G
        {
            [HostMember("G", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
        public virtual byte B
        {
            [HostMember("B", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
    }
}
