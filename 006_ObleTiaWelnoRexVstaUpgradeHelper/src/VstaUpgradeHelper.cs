/*
 * Supplies the settings a VSTA design-time project upgrade reads: which references to drop and
 * add, which executable to debug, and how to remap one old base class. Every member is an explicit
 * interface implementation, so it is reachable only through an IVstaUpgradeHelper reference.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.Tools.Applications.DesignTime;

namespace ObleTia.WelnoRex.VstaUpgradeHelper {
    public class VstaUpgradeHelper : IVstaUpgradeHelper {
        List<AddedReference> IVstaUpgradeHelper.AddedReferences {
            get {
                // A new list is built on every get, so a caller can modify it without affecting
                // later reads.
                List<AddedReference> refs = new List<AddedReference>();
                refs.Add(new AddedManagedReference("ObleTia.WelnoRex.LibraryProxy.v5"));
                return refs;
            }
        }

        string IVstaUpgradeHelper.DebugInfoCommandLine {
            get { return ""; }
        }

        string IVstaUpgradeHelper.DebugInfoExeName {
            get {
                // The verbatim string keeps backslashes literal; a registry key between # markers
                // precedes the executable name.
                return @"#HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\WelnoRex5pro.exe\Path#\WelnoRex5pro.exe";
            }
        }

        string IVstaUpgradeHelper.IconImageList {
            get { return ""; }
        }

        Guid IVstaUpgradeHelper.InProcessHostGuid {
            get { return default(Guid); }
        }

        List<RemovedReference> IVstaUpgradeHelper.RemovedReferences {
            get {
                // Drops the older unversioned proxy assembly, which AddedReferences replaces with
                // its v5 counterpart.
                List<RemovedReference> refs = new List<RemovedReference>();
                refs.Add(new RemovedReference("System.Addin.Contract"));
                refs.Add(new RemovedReference("ObleTia.WelnoRex.LibraryProxy"));
                return refs;
            }
        }

        string IVstaUpgradeHelper.TemplatesPath {
            get { return ""; }
        }

        UpdatedBaseType IVstaUpgradeHelper.UpdateBaseType(string oldBaseType) {
            string oldClassName = "ObleTia.WelnoRex.Proxy.Application"; //<---Old Class Proxy
            string newClassName = "ObleTia.WelnoRex.Proxy.ApplicationEntryPoint";
            string newAssemblyName = "Microsoft.VisualStudio.Tools.Applications.Runtime.IEntryPoint";

            string newClass = null;
            string newAssembly = null;

            // The comparison is ordinal and case-sensitive, so
            // "ObleTia.WelnoRex.Proxy.Application" maps to ApplicationEntryPoint, while any other
            // value, including null, returns both fields null.
            if (oldBaseType == oldClassName) {
                newClass = newClassName;
                newAssembly = newAssemblyName;
            }

            return new UpdatedBaseType(newClass, newAssembly);
        }
    }
}
