using System;
using ObleTia.WelnoRex.Geometry;

namespace ObleTia.WelnoRex.Command
{
    /// <summary>
    /// This is the parent object for parameter items.
    /// </summary>
    public abstract class ParameterItem
    {
        /// <summary>
        /// Get the type of parameter.
        /// </summary>
        public abstract ParameterItemType ParameterType { get; }

        /// <summary>
        /// Get the ID of the parameter. This is the same ID that was specified when the parameter was created.
        /// </summary>
        public abstract int ID { get; }

        /// <summary>
        /// Get or set the name of the parameter.
        /// </summary>
        public abstract string Name { get; set; }

        /// <summary>
        /// Get or set a description of the parameter.
        /// </summary>
        public abstract string Description { get; set; }

        /// <summary>
        /// <para>Determines whether the parameter is enabled when the command is executing.</para>
        /// </summary>
        public abstract bool Enabled { get; set; }

        /// <summary>
        /// Get whether the current parameter value is empty.
        /// </summary>
        public abstract bool IsEmpty { get; }

        /// <summary>
        /// Determines whether the parameter value can be omitted.
        /// </summary>
        public abstract bool IsOptional { get; set; }

        /// <summary>
        /// Get or set how to save the parameter as a command log.
        /// </summary>
        public abstract ParameterValueSaveMode ValueSaveMode { get; set; }

        /// <summary>
        /// Get the command that owns this parameter.
        /// </summary>
        public abstract Command Command { get; }

        /// <summary>
        /// <para>Get the parameter group that contains this parameter.</para>
        /// </summary>
        public abstract CommandParameterGroup Group { get; }

        /// <summary>
        /// <para>Gets the index of its own parameter in the parent command.</para>
        /// </summary>
        public abstract int Index { get; }

        /// <summary>
        /// Set parameter values to empty.
        /// Only optional parameters are allowed.
        /// </summary>
        public abstract void SetEmpty();

        /// <summary>
        /// Only derived types can construct a parameter item. ID is fixed when the item is created,
        /// while Index is its position in the owning command. SetEmpty is allowed only on items
        /// whose IsOptional is true, and IsEmpty reports the result.
        /// </summary>
        protected ParameterItem()
        {
        }
    }

    /// <summary>
    /// It is a parameter item of the coordinate value type.
    /// </summary>
    public abstract class PointParameterItem : ParameterItem
    {
        /// <summary>
        /// Get or set the value of the parameter.
        /// </summary>
        public abstract Point2d Point { get; set; }

        /// <summary>
        /// Point holds a single coordinate value, and SetEmpty clears it for optional items.
        /// </summary>
        protected PointParameterItem()
        {
        }
    }

    /// <summary>
    /// It is a parameter item of the coordinate value list type.
    /// </summary>
    public abstract class PointListParameterItem : ParameterItem
    {
        /// <summary>
        /// Get or set the value of the parameter.
        /// </summary>
        public abstract Point2d[] Points { get; set; }

        /// <summary>
        /// Set it to <code>true</code> when the list is complete.
        /// </summary>
        public abstract bool Complete { get; set; }

        /// <summary>
        /// Points holds the coordinate list gathered so far. Complete marks the list as finished
        /// and is set to true once no more points will be added.
        /// </summary>
        protected PointListParameterItem()
        {
        }
    }

    /// <summary>
    /// Represents a parameter item of double precision floating point type.
    /// </summary>
    public abstract class DoubleParameterItem : ParameterItem
    {
        /// <summary>
        /// Get or set the value of the parameter.
        /// </summary>
        public abstract double Value { get; set; }

        /// <summary>
        /// Value is a plain double. Unlike Length and Angle, it carries no unit meaning.
        /// </summary>
        protected DoubleParameterItem()
        {
        }
    }

    /// <summary>
    /// Represents a length parameter item.
    /// </summary>
    public abstract class LengthParameterItem : ParameterItem
    {
        /// <summary>
        /// Get or set the value of the parameter.
        /// </summary>
        public abstract double Length { get; set; }

        /// <summary>
        /// Length is a double held apart from DoubleParameterItem so the command can tell a length
        /// input from a plain number.
        /// </summary>
        protected LengthParameterItem()
        {
        }
    }

    /// <summary>
    /// Represents an angle parameter item.
    /// </summary>
    public abstract class AngleParameterItem : ParameterItem
    {
        /// <summary>
        /// Get or set the value of the parameter.
        /// </summary>
        public abstract double Angle { get; set; }

        /// <summary>
        /// Angle is a double held apart from DoubleParameterItem so the command can tell an angle
        /// input from a plain number.
        /// </summary>
        protected AngleParameterItem()
        {
        }
    }

    /// <summary>
    /// Represents an integer parameter item.
    /// </summary>
    public abstract class IntegerParameterItem : ParameterItem
    {
        /// <summary>
        /// Get or set the value of the parameter.
        /// </summary>
        public abstract int Value { get; set; }

        /// <summary>
        /// Value holds a whole-number input as an int.
        /// </summary>
        protected IntegerParameterItem()
        {
        }
    }

    /// <summary>
    /// Represents a scale parameter item.
    /// </summary>
    public abstract class ScaleParameterItem : ParameterItem
    {
        /// <summary>
        /// Get or set the value of the parameter in the horizontal scaling direction.
        /// </summary>
        public abstract double ScaleX { get; set; }

        /// <summary>
        /// Get or set the value of the vertical scaling parameter.
        /// </summary>
        public abstract double ScaleY { get; set; }

        /// <summary>
        /// ScaleX and ScaleY are separate values, so the horizontal and vertical scale can differ.
        /// </summary>
        protected ScaleParameterItem()
        {
        }
    }

    /// <summary>
    /// Represents a text parameter item.
    /// </summary>
    public abstract class TextParameterItem : ParameterItem
    {
        /// <summary>
        /// Get or set the value of the parameter.
        /// </summary>
        public abstract string Text { get; set; }

        /// <summary>
        /// Determines whether the string can span multiple lines.
        /// </summary>
        public abstract bool Multiline { get; set; }

        /// <summary>
        /// When Multiline is false, the text is expected to stay on one line.
        /// </summary>
        protected TextParameterItem()
        {
        }
    }

    /// <summary>
    /// Represents a parameter item presented in the list.
    /// </summary>
    public abstract class ListParameterItem : ParameterItem
    {
        /// <summary>
        /// Get or set the parameter item list.
        /// </summary>
        public abstract string[] Items { get; set; }

        /// <summary>
        /// Get or set the index being selected.
        /// </summary>
        public abstract int SelectedIndex { get; set; }

        /// <summary>
        /// SelectedIndex is a position in Items. Replacing Items can therefore change which string
        /// the current index points to.
        /// </summary>
        protected ListParameterItem()
        {
        }
    }

    /// <summary>
    /// Represents a parameter item for a single shape.
    /// </summary>
    public abstract class ShapeParameterItem : ParameterItem
    {
        /// <summary>
        /// Get the selection shape.
        /// </summary>
        public abstract SelectedShape Shape { get; }

        /// <summary>
        /// Get the coordinates of the point selected when the shape was selected.
        /// </summary>
        public abstract Point2d PickPoint { get; }

        /// <summary>
        /// Get or set the filter used when selecting a shape.
        /// </summary>
        public abstract ShapeTypeFilters ShapeTypeFilter { get; set; }

        /// <summary>
        /// Determines whether only editable shapes can be selected.
        /// </summary>
        public abstract bool EditableShapeOnly { get; set; }

        /// <summary>
        /// Add the provided shape to this parameter.
        /// </summary>
        /// <param name="shape"> The shape to add to the parameters. </param>
        /// <param name="layout">The layout the shape belongs to.</param>
        /// <param name="point">The point where the shape is selected.</param>
        public abstract void SetShape(Shape shape, Layout layout, Point2d point);

        /// <summary>
        /// Shape and PickPoint are read-only and change only through SetShape, which also records
        /// the layout and pick point. ShapeTypeFilter and EditableShapeOnly limit which shapes the
        /// user can select.
        /// </summary>
        protected ShapeParameterItem()
        {
        }
    }

    /// <summary>
    /// Represents a parameter item for a collection of shapes.
    /// </summary>
    public abstract class ShapeGroupParameterItem : ParameterItem
    {
        /// <summary>
        /// Get the selected shape.
        /// </summary>
        public abstract SelectedShapeCollection SelectedShapes { get; }

        /// <summary>
        /// Get or set the filter used when selecting a shape.
        /// </summary>
        public abstract ShapeTypeFilters ShapeTypeFilter { get; set; }

        /// <summary>
        /// Determines whether only editable shapes can be selected.
        /// </summary>
        public abstract bool EditableShapeOnly { get; set; }

        /// <summary>
        /// Add the provided shape to this parameter.
        /// </summary>
        /// <param name="shape">The shape to add to the parameters.</param>
        /// <param name="layout">The layouts the shapes belong to.</param>
        /// <param name="selectType">The selection type of the selected shape.</param>
        /// <param name="point">The reference point at the time of selection.</param>
        /// <param name="mode">This is the combination mode of the added shape.</param>
        public abstract void AddShapeGroup(Shape[] shape, Layout[] layout, SelectionTypes selectType, Point2d[] point, SelectionCombineMode mode);

        /// <summary>
        /// Remove the provided shape from this parameter.
        /// </summary>
        /// <param name="shape">The shapes to remove from the parameters. </param>
        public abstract void RemoveShapes(Shape[] shape);

        /// <summary>
        /// In AddShapeGroup the shape, layout and point arrays are parallel, one entry per shape,
        /// and the combine mode decides how the new shapes merge with SelectedShapes. RemoveShapes
        /// takes shapes only, with no layout.
        /// </summary>
        protected ShapeGroupParameterItem()
        {
        }
    }

    /// <summary>
    /// Represents a parameter item that accepts several parameter types.
    /// </summary>
    public abstract class MultipleParameterItem : ParameterItem
    {
        /// <summary>
        /// Get or set the supported parameter flags.
        /// </summary>
        public abstract ParameterItemTypeFlags ParameterTypeFlags { get; set; }

        /// <summary>
        /// Get the current parameter target.
        /// </summary>
        public abstract ParameterItem CurrentParameterItem { get; }

        /// <summary>
        /// Get the parameter target by specifying the ParameterItemType.
        /// </summary>
        /// <param name="paramType"> ParameterItemType. </param>
        /// <returns>The target parameter item.</returns>
        public abstract ParameterItem GetParameterItem(ParameterItemType paramType);

        /// <summary>
        /// CurrentParameterItem is whichever typed item the input resolved to. GetParameterItem
        /// returns the typed item for one type, which is expected to be among the types in
        /// ParameterTypeFlags.
        /// </summary>
        protected MultipleParameterItem()
        {
        }
    }
}
