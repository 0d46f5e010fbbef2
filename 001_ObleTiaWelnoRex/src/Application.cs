// Add-in API types: members as the proxies of ObleTia.WelnoRex.LibraryProxy.v5 name them and
// RcLibraryClass implements and calls them.
using System;
using ObleTia.WelnoRex.Command;
using ObleTia.WelnoRex.Geometry;
using ObleTia.WelnoRex.UI;

namespace ObleTia.WelnoRex
{
    /// <summary>
    /// Abstract API surface of the host application. An add-in never creates these objects; it
    /// reaches them from Application, the root that hands out the command manager, documents,
    /// windows, toolbars, the shape factory and the settings objects. Settings come in two kinds.
    /// ApplicationSettings has only getters, so an add-in can read the user's preferences but
    /// cannot change them through this type. The print and file-converter settings have setters, so
    /// they can be adjusted before the print, load or save that uses them. Every member is
    /// abstract, so all behaviour lives in the host's subclasses.
    /// </summary>
    public abstract class GridSettings
    {
    }

    /// <summary>
    /// Print options of one document, reached through Document.PrintSettings; every property has
    /// both a getter and a setter, so a print job can be configured field by field.
    /// </summary>
    public abstract class PrintSettings
    {
        public abstract int PaperSizeKind { get; set; }
        public abstract bool Landscape { get; set; }
        public abstract PrintScaleMode ScaleMode { get; set; }
        public abstract double Scale { get; set; }
        public abstract double OffsetX { get; set; }
        public abstract double OffsetY { get; set; }
        public abstract PrintRange PrintRange { get; set; }
        public abstract bool PrintBlackAndWhite { get; set; }
        public abstract bool PrintLinewidth { get; set; }
        public abstract bool PrintPointMarker { get; set; }
        public abstract string PrinterName { get; set; }
        /// <summary>
        /// These device settings travel as raw IntPtr values in get/set pairs, so the type system
        /// records neither what memory they point to nor who releases it; treat them as opaque
        /// values handed from one call to the other.
        /// </summary>
        public abstract IntPtr GetHdevmode();
        public abstract void SetHdevmode(IntPtr hdevmode);
        public abstract IntPtr GetHdevnames();
        public abstract void SetHdevnames(IntPtr hdevnames);
    }

    /// <summary>
    /// No members are declared here, so an add-in can hold the reference from Document.UndoManager
    /// but cannot drive undo through this type.
    /// </summary>
    public abstract class UndoManager
    {
    }

    /// <summary>
    /// Read-only view of application-wide preferences, since no property has a setter. Colors are
    /// plain int values rather than a color type.
    /// </summary>
    public abstract class ApplicationSettings
    {
        public abstract int PaperColor { get; }
        public abstract int PaperBackColor1 { get; }
        public abstract int PaperBackColor2 { get; }
        public abstract int PartBackColor { get; }
        public abstract int EditingMasterDrawComponentBackColor { get; }
        public abstract int SelectedShapeColor { get; }
        public abstract int ThumbnailBackColor { get; }
        public abstract VisualStyle VisualStyle { get; }
        public abstract bool AntiAliased { get; }
        public abstract bool ShowLayoutRegion { get; }
        public abstract int GreekTextSize { get; }
        public abstract int CursorColor { get; }
        public abstract int SnapBoxSize { get; }
        public abstract bool ShowSnapBox { get; }
        public abstract bool EnableShapeSnap { get; }
        public abstract ShapeSnapTypes ShapeSnapTypes { get; }
        public abstract int DivisionSnapCount { get; }
        public abstract bool SnapToVisibleOnlyShape { get; }
        public abstract bool EnableAngularSnap { get; }
        public abstract double AngularSnapAngle { get; }
        public abstract bool ShowSnapMarker { get; }
        public abstract int SnapMarkerColor { get; }
        public abstract int SnapMarkerSize { get; }
        public abstract bool ShowSnapTooltip { get; }
        public abstract SelectionTypes SelectionType { get; }
        public abstract bool SelectInsideOfWindow { get; }
        public abstract bool SelectVisibleOnlyShape { get; }
        public abstract bool EnableNudge { get; }
        public abstract NudgeMode NudgeMode { get; }
        public abstract double NudgeSteps { get; }
        public abstract bool SaveCommandParameter { get; }
        public abstract bool SaveImeMode { get; }
        /// <summary>
        /// Variables are keyed by a single char, matching VariableCollection.Contains and IndexOf.
        /// </summary>
        public abstract VariableCollection Variables { get; }
        public abstract bool SavePreview { get; }
        public abstract bool CreateBackup { get; }
        public abstract bool AutoRecover { get; }
        public abstract int AutoRecoverInterval { get; }
    }

    /// <summary>
    /// Options for the DXF load converter; unlike ApplicationSettings, all of them are writable, so
    /// set them before the load that should use them.
    /// </summary>
    public abstract class DxfLoadConverterSettings
    {
        public abstract int DefaultLinewidthNumber { get; set; }
        public abstract bool ConvertWhiteToBlack { get; set; }
        public abstract bool ExplodeMultiText { get; set; }
        public abstract bool ExplodeLead { get; set; }
        public abstract bool ConvertPolylineWidthToHatch { get; set; }
        public abstract bool ExplodeDimension { get; set; }
        public abstract int SolidHatchTransparency { get; set; }
        public abstract TextHeightAdjustMode TextHeightAdjustMode { get; set; }
        public abstract double TextHeightScale { get; set; }
        public abstract bool ModelSpaceOnly { get; set; }
        public abstract PaperType PaperType { get; set; }
        public abstract bool Landscape { get; set; }
        public abstract double PaperHeight { get; set; }
        public abstract double PaperWidth { get; set; }
        public abstract bool AutoLayoutScale { get; set; }
        /// <summary>
        /// The layout scale is split into a separate numerator and denominator, with
        /// AutoLayoutScale as its own switch beside them.
        /// </summary>
        public abstract double LayoutScaleDenominator { get; set; }
        public abstract double LayoutScaleNumerator { get; set; }
        public abstract LayoutOriginMode LayoutOriginMode { get; set; }
    }

    /// <summary>
    /// Root object an add-in receives through ApplicationEntryPoint.Application; every other object
    /// here is reached from its getters, none of which can be replaced.
    /// </summary>
    public abstract class Application
    {
        public abstract CommandManager CommandManager { get; }
        public abstract DocumentCollection Documents { get; }
        /// <summary>
        /// The type is qualified in full because inside namespace ObleTia.WelnoRex the simple name
        /// Geometry binds to the child namespace ObleTia.WelnoRex.Geometry, which is found before
        /// any type the using directives import.
        /// </summary>
        public abstract ObleTia.WelnoRex.Geometry.Geometry Geometry { get; }
        public abstract WindowCollection Windows { get; }
        public abstract ToolBarCollection ToolBars { get; }
        public abstract TabView ActiveTabView { get; }
        public abstract ShapeFactory ShapeFactory { get; }
        public abstract ApplicationSettings Settings { get; }
        public abstract DxfLoadConverterSettings DxfLoadConverterSettings { get; }
        public abstract DxfSaveConverterSettings DxfSaveConverterSettings { get; }
        public abstract SxfSaveConverterSettings SxfSaveConverterSettings { get; }
        public abstract PdfSaveConverterSettings PdfSaveConverterSettings { get; }
        public abstract Window ActiveWindow { get; }
    }

    public abstract class SummaryInfo
    {
    }

    public abstract class CustomProperty
    {
    }

    public abstract class CustomPropertyCollection
    {
    }

    /// <summary>
    /// Options for the SXF save converter: the target file version plus three writable Explode
    /// switches.
    /// </summary>
    public abstract class SxfSaveConverterSettings
    {
        public abstract SxfFileVersion SxfFileVersion { get; set; }
        public abstract bool ExplodeLead { get; set; }
        public abstract bool ExplodeBalloon { get; set; }
        public abstract bool ExplodeDimension { get; set; }
    }
}
