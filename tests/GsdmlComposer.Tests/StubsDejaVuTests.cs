using System.Collections.Generic;
using System.Linq;
using DejaVu;
using DejaVu.Collections.Generic;
using Xunit;

namespace GsdmlComposer.Tests
{
    public class StubsDejaVuTests
    {
        [Fact]
        public void ValueAndListChangedInACommandAreUndoneAndRedone()
        {
            var area = new UndoRedoArea("test");
            var name = new UndoRedo<string>("a");
            var list = new UndoRedoList<int>(new[] { 1 });
            using (area.Start("Change"))
            {
                name.Value = "b";
                list.Add(2);
                list.Remove(1);
                area.Commit();
            }
            Assert.Equal(new[] { "Change" }, area.UndoCommands);

            area.Undo();
            Assert.Equal("a", name.Value);
            Assert.Equal(new[] { 1 }, list);
            Assert.False(area.CanUndo);
            Assert.Equal(new[] { "Change" }, area.RedoCommands);

            area.Redo();
            Assert.Equal("b", name.Value);
            Assert.Equal(new[] { 2 }, list);
            Assert.True(area.CanUndo);
            Assert.False(area.CanRedo);
        }

        [Fact]
        public void CancelledCommandLeavesNoTrace()
        {
            var area = new UndoRedoArea("test");
            var dictionary = new UndoRedoDictionary<string, int>(new Dictionary<string, int> { { "x", 1 } });
            var value = new UndoRedo<byte>(5);
            var kinds = new List<CommandDoneType>();
            area.CommandDone += (s, e) => kinds.Add(e.CommandDoneType);

            area.Start("Edit");
            dictionary.Add("y", 2);
            dictionary.Remove("x");
            value.Value = 7;
            Assert.True(area.IsCommandStarted);
            area.Cancel();

            Assert.False(area.IsCommandStarted);
            Assert.Equal(new[] { "x" }, dictionary.Select(p => p.Key));
            Assert.Equal(5, value.Value);
            Assert.False(area.CanUndo);
            Assert.Empty(kinds);

            using (area.Start("Dropped"))
                value.Value = 9;    // disposed without Commit: cancelled as well
            Assert.Equal(5, value.Value);
            Assert.False(area.CanUndo);
        }

        [Fact]
        public void CommandDoneFiresWithTheKindOfStep()
        {
            var area = new UndoRedoArea("test");
            var value = new UndoRedo<int>();
            var kinds = new List<CommandDoneType>();
            area.CommandDone += (s, e) => kinds.Add(e.CommandDoneType);

            using (area.Start("Set"))
            {
                value.Value = 1;
                area.Commit();
            }
            area.Undo();
            area.Redo();

            Assert.Equal("Commit,Undo,Redo", string.Join(",", kinds));
        }
    }
}
