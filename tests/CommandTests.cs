using System;
using ObleTia.WelnoRex.Command;
using ObleTia.WelnoRex.Geometry;
using Xunit;

namespace Tests
{
    // Commands, parameter groups and items, and toolbars, as an add-in reaches them.
    [Collection("Host")]
    public class CommandTests
    {
        private static CommandManager Commands => ApiHost.Application.CommandManager;

        [Fact]
        public void AddedCommandHoldsItsParametersRunsAndIsCancelled()
        {
            Command command = Commands.AddCommand("Sample.Draw");
            var points = command.ParameterGroups.Add(ParameterItemType.Point, 1, "Start");
            var lengths = command.ParameterGroups.Add(ParameterItemType.Length, 2, "Length");
            var length = (LengthParameterItem)lengths.Items[0];
            length.Length = 12.5;
            Assert.Equal(12.5, ((LengthParameterItem)command.GetParameterItemByID(2)).Length);
            Assert.False(command.BuiltIn);
            Assert.Equal(2, command.ParameterGroups.Count);
            Assert.Equal(ParameterItemType.Length, length.ParameterType);
            Assert.Same(lengths, length.Group);

            Commands.ExecuteCommand("Sample.Draw");
            Assert.Same(command, Commands.CurrentCommand);
            Assert.Equal(0, command.CurrentParameterGroupIndex);
            Assert.Same(points, command.CurrentParameterGroup);
            command.CurrentParameterGroupIndex = 1;
            Assert.Same(length, command.CurrentParameterItem);
            Commands.CancelCurrentCommand();
            Assert.Null(Commands.CurrentCommand);
            Commands.RemoveCommand("Sample.Draw");
            Assert.Throws<ArgumentException>(() => Commands.ExecuteCommand("Sample.Draw"));
        }
    }
}
