/*
 * Converts between the native DJ2Command.CommandParameterType and the managed ParameterItemType,
 * and creates the managed wrapper class for each type. The native base classes import these
 * helpers statically: EnsureObject calls CreateParameterItem(type) to check a wrapper's class. The
 * three-argument overload builds a wrapper and binds it to a command parameter through
 * IParameterItemClassAdaptor. Types outside the twelve handled cases give null from the factories
 * and 0 from the converters.
 */
namespace RcLibraryClass
{
    using ObleTia.WelnoRex.Command;
    using System;

    internal class ParameterItemClass : NativeParameterItemBase
    {
        public ParameterItemClass()
        {
        }

        /// <summary>
        /// Rejects a null command with ArgumentNullException and a negative ID with
        /// ArgumentException. When the type has no wrapper class it returns null without binding
        /// anything.
        /// </summary>
        public static ParameterItem CreateParameterItem(ParameterItemType type, CommandClass command, int paramID)
        {
            if (command == null)
            {
                throw new ArgumentNullException();
            }
            if (paramID < 0)
            {
                throw new ArgumentException();
            }
            // The new wrapper is cast to IParameterItemClassAdaptor and bound in Command mode. A
            // class that does not implement the adaptor would make that cast throw
            // InvalidCastException.
            ParameterItem item = CreateParameterItem(type);
            if (item == null)
            {
                return null;
            }
            (((RcLibraryClass.IParameterItemClassAdaptor)item)).SetCommandParameterItem(command, paramID);
            return item;
        }

        /// <summary>
        /// Returns a new instance on each call, not bound to any command.
        /// </summary>
        public static ParameterItem CreateParameterItem(ParameterItemType type)
        {
            switch (type)
            {
                case ParameterItemType.Point:
                    return new PointParameterItemClass();

                case ParameterItemType.PointList:
                    return new PointListParameterItemClass();

                case ParameterItemType.Length:
                    return new LengthParameterItemClass();

                case ParameterItemType.Angle:
                    return new AngleParameterItemClass();

                // Real maps to DoubleParameterItemClass.
                case ParameterItemType.Real:
                    return new DoubleParameterItemClass();

                case ParameterItemType.Integer:
                    return new IntegerParameterItemClass();

                case ParameterItemType.Scale:
                    return new ScaleParameterItemClass();

                case ParameterItemType.Text:
                    return new TextParameterItemClass();

                case ParameterItemType.List:
                    return new ListParameterItemClass();

                case ParameterItemType.Shape:
                    return new ShapeParameterItemClass();

                case ParameterItemType.ShapeGroup:
                    return new ShapeGroupParameterItemClass();

                case ParameterItemType.Multiple:
                    return new MultipleParameterItemClass();
            }
            return null;
        }

        /// <summary>
        /// Native to managed: each native type maps to the managed member of the same name, e.g.
        /// Length to ParameterItemType.Length.
        /// </summary>
        public static ParameterItemType ConvertParameterItemType(DJ2Command.CommandParameterType type)
        {
            switch (type)
            {
                case DJ2Command.CommandParameterType.Real:
                    return ParameterItemType.Real;

                case DJ2Command.CommandParameterType.Length:
                    return ParameterItemType.Length;

                case DJ2Command.CommandParameterType.Angle:
                    return ParameterItemType.Angle;

                case DJ2Command.CommandParameterType.Integer:
                    return ParameterItemType.Integer;

                case DJ2Command.CommandParameterType.Text:
                    return ParameterItemType.Text;

                case DJ2Command.CommandParameterType.List:
                    return ParameterItemType.List;

                case DJ2Command.CommandParameterType.Scale:
                    return ParameterItemType.Scale;

                case DJ2Command.CommandParameterType.Point:
                    return ParameterItemType.Point;

                case DJ2Command.CommandParameterType.PointList:
                    return ParameterItemType.PointList;

                case DJ2Command.CommandParameterType.Shape:
                    return ParameterItemType.Shape;

                case DJ2Command.CommandParameterType.ShapeGroup:
                    return ParameterItemType.ShapeGroup;

                case DJ2Command.CommandParameterType.Multiple:
                    return ParameterItemType.Multiple;
            }
            // Unmatched values fall back to the enum's zero value rather than throwing.
            return (ParameterItemType)0;
        }

        /// <summary>
        /// Managed to native, the inverse of the overload above for the same twelve types. C# picks
        /// between the two overloads by the argument's enum type.
        /// </summary>
        public static DJ2Command.CommandParameterType ConvertParameterItemType(ParameterItemType type)
        {
            switch (type)
            {
                case ParameterItemType.Point:
                    return DJ2Command.CommandParameterType.Point;

                case ParameterItemType.PointList:
                    return DJ2Command.CommandParameterType.PointList;

                case ParameterItemType.Length:
                    return DJ2Command.CommandParameterType.Length;

                case ParameterItemType.Angle:
                    return DJ2Command.CommandParameterType.Angle;

                case ParameterItemType.Real:
                    return DJ2Command.CommandParameterType.Real;

                case ParameterItemType.Integer:
                    return DJ2Command.CommandParameterType.Integer;

                case ParameterItemType.Scale:
                    return DJ2Command.CommandParameterType.Scale;

                case ParameterItemType.Text:
                    return DJ2Command.CommandParameterType.Text;

                case ParameterItemType.List:
                    return DJ2Command.CommandParameterType.List;

                case ParameterItemType.Shape:
                    return DJ2Command.CommandParameterType.Shape;

                case ParameterItemType.ShapeGroup:
                    return DJ2Command.CommandParameterType.ShapeGroup;

                case ParameterItemType.Multiple:
                    return DJ2Command.CommandParameterType.Multiple;
            }
            // Like the other direction, an unmatched value yields the zero value instead of an
            // exception.
            return (DJ2Command.CommandParameterType)0;
        }
    }
}
