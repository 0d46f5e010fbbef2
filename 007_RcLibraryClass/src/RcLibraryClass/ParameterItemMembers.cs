/*
 * Gives the command parameter item wrappers their value properties and SetEmpty, all built on the
 * static helpers in ParameterItemValues. Each member resolves its native item through
 * GetValueItem, which runs the wrapper's EnsureObject first, then reads or writes one Module1
 * parameter function. After a write, Changed tells the command which parameter index to refresh.
 * Setters validate before writing: finite numbers and points, non-null strings and arrays,
 * in-range list indices, and shapes and layouts that come from the command's own document.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Command;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    /// <summary>
    /// Value access the parameter item wrappers share. A multiple-parameter wrapper reads and
    /// writes its bound sub-item, every other wrapper its own item; each change refreshes the
    /// command window as the other setters do.
    /// </summary>
    internal static unsafe class ParameterItemValues
    {
        /// <summary>
        /// The object check comes first, and then the bound sub-item of a multiple-parameter
        /// wrapper wins; a null sub-item falls back to the wrapper's own native item.
        /// </summary>
        public static DJ2Command.ParameterItemBase* GetValueItem(IParameterItemClassAdaptor item)
        {
            item.EnsureObject();
            DJ2Command.ParameterItemBase* multiple = item.GetNativeMultipleParameterItem();
            return multiple != null ? multiple : item.GetNativeParameterItem();
        }

        public static void Changed(IParameterItemClassAdaptor item, CommandClass command)
        {
            // The item's parameter index tells the command which entry of its window to update.
            command.UpdateCurrentCommandWindow(item.GetParameterIndex());
        }

        public static bool IsEmpty(IParameterItemClassAdaptor item)
        {
            // A nonzero result from the native check means the item is empty.
            return Module1.IsParameterEmpty(GetValueItem(item)) != 0;
        }

        public static void SetEmpty(IParameterItemClassAdaptor item, CommandClass command)
        {
            // The item is marked empty natively, and then the command window is refreshed.
            Module1.SetParameterEmpty(GetValueItem(item));
            Changed(item, command);
        }

        public static double GetReal(IParameterItemClassAdaptor item)
        {
            return Module1.GetRealParameterValue(GetValueItem(item));
        }

        public static void SetReal(IParameterItemClassAdaptor item, CommandClass command, double value)
        {
            // Non-finite values are refused before the native write; this one setter serves
            // angles, doubles and lengths alike.
            ApiUtility.EnsureFiniteValue(value);
            Module1.SetRealParameterValue(GetValueItem(item), value);
            Changed(item, command);
        }

        /// <summary>
        /// This takes a resolved native item rather than a wrapper and runs no object check itself,
        /// so callers get the pointer from GetValueItem. The index selects a point within a point
        /// list, and 0 is used for single points.
        /// </summary>
        public static Point2d GetPoint(DJ2Command.ParameterItemBase* item, int index)
        {
            NativePoint2d* point = Module1.GetPointParameterValue(item, index);
            return new Point2d(Module1.GetPointX(point), Module1.GetPointY(point));
        }
    }

    unsafe partial class AngleParameterItemAdaptor
    {
        public override double Angle
        {
            // Angle, Value and Length all read and write through the shared real-number helpers.
            get { return ParameterItemValues.GetReal(this); }
            set { ParameterItemValues.SetReal(this, command, value); }
        }

        public override void SetEmpty() => ParameterItemValues.SetEmpty(this, command);
    }

    unsafe partial class DoubleParameterItemAdaptor
    {
        public override double Value
        {
            get { return ParameterItemValues.GetReal(this); }
            set { ParameterItemValues.SetReal(this, command, value); }
        }

        public override void SetEmpty() => ParameterItemValues.SetEmpty(this, command);
    }

    unsafe partial class IntegerParameterItemAdaptor
    {
        public override int Value
        {
            get { return Module1.GetIntegerParameterValue(ParameterItemValues.GetValueItem(this)); }
            set
            {
                // Any int is accepted, and no range check is made before the write.
                Module1.SetIntegerParameterValue(ParameterItemValues.GetValueItem(this), value);
                ParameterItemValues.Changed(this, command);
            }
        }

        public override void SetEmpty() => ParameterItemValues.SetEmpty(this, command);
    }

    unsafe partial class ScaleParameterItemAdaptor
    {
        public override double ScaleX
        {
            get { return Module1.GetScaleParameterX(ParameterItemValues.GetValueItem(this)); }
            set
            {
                ApiUtility.EnsureFiniteValue(value);
                // Only finiteness is checked here; unlike LayoutClass.EnsureScale no sign test is
                // made, so zero or negative factors reach the native setter.
                Module1.SetScaleParameterX(ParameterItemValues.GetValueItem(this), value);
                ParameterItemValues.Changed(this, command);
            }
        }

        public override double ScaleY
        {
            get { return Module1.GetScaleParameterY(ParameterItemValues.GetValueItem(this)); }
            set
            {
                ApiUtility.EnsureFiniteValue(value);
                Module1.SetScaleParameterY(ParameterItemValues.GetValueItem(this), value);
                ParameterItemValues.Changed(this, command);
            }
        }

        public override void SetEmpty() => ParameterItemValues.SetEmpty(this, command);
    }

    unsafe partial class NativeLengthParameterItemBase
    {
        public override double Length
        {
            get { return ParameterItemValues.GetReal(this); }
            set { ParameterItemValues.SetReal(this, command, value); }
        }

        public override void SetEmpty() => ParameterItemValues.SetEmpty(this, command);
    }

    unsafe partial class NativePointParameterItemBase
    {
        public override Point2d Point
        {
            // A single point is entry 0 of the item's points.
            get { return ParameterItemValues.GetPoint(ParameterItemValues.GetValueItem(this), 0); }
            set
            {
                ApiUtility.EnsureFiniteValue(value);
                Module1.SetPointParameterValue(ParameterItemValues.GetValueItem(this), value.X, value.Y);
                ParameterItemValues.Changed(this, command);
            }
        }

        public override void SetEmpty() => ParameterItemValues.SetEmpty(this, command);
    }

    unsafe partial class PointListParameterItemBase
    {
        public override Point2d[] Points
        {
            get
            {
                DJ2Command.ParameterItemBase* item = ParameterItemValues.GetValueItem(this);
                // The array is sized by the native count and filled by index, so an empty list
                // gives an empty array.
                Point2d[] points = new Point2d[Module1.GetPointParameterCount(item)];
                for (int i = 0; i < points.Length; i++)
                {
                    points[i] = ParameterItemValues.GetPoint(item, i);
                }
                return points;
            }
            set
            {
                ApiUtility.EnsureFiniteValue(value);
                // The coordinate array is pinned and passed with value.Length as the point count.
                double[] coordinates = ShapeClass.ToCoordinates(value);
                fixed (double* xy = coordinates)
                {
                    Module1.SetPointParameterValues(ParameterItemValues.GetValueItem(this), xy, value.Length);
                }
                ParameterItemValues.Changed(this, command);
            }
        }

        public override void SetEmpty() => ParameterItemValues.SetEmpty(this, command);
    }

    unsafe partial class ListParameterItemBase
    {
        public override string[] Items
        {
            get
            {
                DJ2Command.ParameterItemBase* item = ParameterItemValues.GetValueItem(this);
                string[] items = new string[Module1.GetListParameterItemCount(item)];
                for (int i = 0; i < items.Length; i++)
                {
                    items[i] = new string(Module1.GetListParameterItem(item, i));
                }
                return items;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                DJ2Command.ParameterItemBase* item = ParameterItemValues.GetValueItem(this);
                // The old entries are cleared before any new one is added. A null entry throws
                // midway, which keeps the entries added before it and skips the window refresh; an
                // empty array leaves the list empty.
                Module1.ClearListParameterItems(item);
                foreach (string text in value)
                {
                    if (text == null)
                    {
                        throw new ArgumentNullException();
                    }
                    fixed (char* chars = text)
                    {
                        Module1.AddListParameterItem(item, chars);
                    }
                }
                ParameterItemValues.Changed(this, command);
            }
        }

        /// <summary>
        /// -1 means no item is selected.
        /// </summary>
        public override int SelectedIndex
        {
            get { return Module1.GetListParameterSelectedIndex(ParameterItemValues.GetValueItem(this)); }
            set
            {
                DJ2Command.ParameterItemBase* item = ParameterItemValues.GetValueItem(this);
                // Valid values run from -1 to count - 1: with 3 entries, -1, 0, 1 and 2 pass, and
                // 3 throws.
                if (value < -1 || value >= Module1.GetListParameterItemCount(item))
                {
                    throw new ArgumentOutOfRangeException();
                }
                Module1.SetListParameterSelectedIndex(item, value);
                ParameterItemValues.Changed(this, command);
            }
        }

        public override void SetEmpty() => ParameterItemValues.SetEmpty(this, command);
    }

    unsafe partial class TextParameterItemBase
    {
        public override string Text
        {
            get { return new string(Module1.GetTextParameterValue(ParameterItemValues.GetValueItem(this))); }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                // The string is pinned so the native setter reads its characters in place.
                fixed (char* chars = value)
                {
                    Module1.SetTextParameterValue(ParameterItemValues.GetValueItem(this), chars);
                }
                ParameterItemValues.Changed(this, command);
            }
        }

        public override void SetEmpty() => ParameterItemValues.SetEmpty(this, command);
    }

    unsafe partial class NativeParameterItemBase
    {
        public override void SetEmpty() => ParameterItemValues.SetEmpty(this, command);
    }

    unsafe partial class MultipleParameterItemBase
    {
        /// <summary>
        /// For a multiple-parameter wrapper, this empties the bound sub-item when there is one.
        /// </summary>
        public override void SetEmpty() => ParameterItemValues.SetEmpty(this, command);
    }

    unsafe partial class CommandParameterItemBase
    {
        /// <summary>
        /// The picked shape with the layout it was picked in; an empty pair when nothing is picked.
        /// </summary>
        public override SelectedShape Shape
        {
            get
            {
                DJ2Command.ParameterItemBase* item = ParameterItemValues.GetValueItem(this);
                int recordId = Module1.GetShapeParameterRecordId(item);
                // A record ID of -1 marks an unpicked item, and the layout is then not looked up.
                if (recordId == -1)
                {
                    return new SelectedShape(null, null);
                }
                DocumentClass doc = (DocumentClass)command.Document;
                // The shape and the layout are both resolved by their IDs through the command's
                // DocumentClass.
                return new SelectedShape(doc.FindShapeByRecordId(recordId), doc.GetLayoutByID(Module1.GetShapeParameterLayoutId(item)));
            }
        }

        public override Point2d PickPoint
        {
            // The pick point is entry 0 of the same item.
            get { return ParameterItemValues.GetPoint(ParameterItemValues.GetValueItem(this), 0); }
        }

        public override void SetShape(ObleTia.WelnoRex.Shape shape, Layout layout, Point2d point)
        {
            DJ2Command.ParameterItemBase* item = ParameterItemValues.GetValueItem(this);
            if (shape == null || layout == null)
            {
                throw new ArgumentNullException();
            }
            ApiUtility.EnsureFiniteValue(point);
            // This is a reference comparison: a shape or layout from another document throws
            // ArgumentException before the native call.
            if (shape.Document != command.Document || layout.Document != command.Document)
            {
                throw new ArgumentException();
            }
            // A zero native result is also treated as rejection, and the window is then not
            // refreshed.
            if (Module1.SetShapeParameterValue(item, shape.RecordID, layout.ID, point.X, point.Y) == 0)
            {
                throw new ArgumentException();
            }
            ParameterItemValues.Changed(this, command);
        }

        public override void SetEmpty() => ParameterItemValues.SetEmpty(this, command);
    }

    unsafe partial class ShapeGroupParameterItemBase
    {
        /// <summary>
        /// Shapes, layouts and points are taken pairwise, so the arrays must be equally long.
        /// </summary>
        public override void AddShapeGroup(ObleTia.WelnoRex.Shape[] shape, Layout[] layout, SelectionTypes selectType, Point2d[] point, SelectionCombineMode mode)
        {
            DJ2Command.ParameterItemBase* item = ParameterItemValues.GetValueItem(this);
            if (shape == null || layout == null || point == null)
            {
                throw new ArgumentNullException();
            }
            // For example, 2 shapes with 2 layouts and 2 points pass, while 2 shapes with 1 layout
            // throw.
            if (shape.Length != layout.Length || shape.Length != point.Length)
            {
                throw new ArgumentException();
            }
            ApiUtility.EnsureFiniteValue(point);
            int[] recordIds = new int[shape.Length];
            int[] layoutIds = new int[shape.Length];
            // Every entry is validated and converted before the native call, so a bad entry at any
            // position leaves the parameter unchanged.
            for (int i = 0; i < shape.Length; i++)
            {
                if (shape[i] == null || layout[i] == null)
                {
                    throw new ArgumentNullException();
                }
                if (shape[i].Document != command.Document || layout[i].Document != command.Document)
                {
                    throw new ArgumentException();
                }
                recordIds[i] = shape[i].RecordID;
                layoutIds[i] = layout[i].ID;
            }
            double[] coordinates = ShapeClass.ToCoordinates(point);
            fixed (int* records = recordIds)
            fixed (int* layouts = layoutIds)
            fixed (double* xy = coordinates)
            {
                // Record IDs, layout IDs and coordinates are pinned together and sent in one call
                // with shape.Length as the count, while selectType and mode pass through.
                Module1.AddShapeGroupParameterValues(item, records, layouts, xy, shape.Length, selectType, mode);
            }
            ParameterItemValues.Changed(this, command);
        }

        public override void RemoveShapes(ObleTia.WelnoRex.Shape[] shape)
        {
            DJ2Command.ParameterItemBase* item = ParameterItemValues.GetValueItem(this);
            if (shape == null)
            {
                throw new ArgumentNullException();
            }
            // Removal goes by record ID, one native call per shape. A null entry throws after
            // earlier shapes have already been removed and before the refresh runs.
            foreach (ObleTia.WelnoRex.Shape s in shape)
            {
                if (s == null)
                {
                    throw new ArgumentNullException();
                }
                Module1.RemoveShapeGroupParameterValue(item, s.RecordID);
            }
            ParameterItemValues.Changed(this, command);
        }

        public override void SetEmpty() => ParameterItemValues.SetEmpty(this, command);
    }
}
