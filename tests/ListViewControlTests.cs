/*
 * Drives ListViewControl on a real WinForms ListView. Each plan is added as a named group, long
 * plan lines are split into rows, removing the last group shows the tip label again, and refAll
 * and deleAll replace or empty the list from another thread. ToolsClass.SplitByLenStrings is also
 * checked on its own.
 */
using LishiwangLib;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace demo302.Tests
{
    public class ListViewControlTests
    {
        [Fact]
        public void PlansShowAsGroupsOfShortRowsUntilRemovedOrCleared()
        {
            // The form and its controls are created on the UI thread through Ui.Run, so every
            // later access goes back to that thread.
            var (form, list, tip) = Ui.Run(() =>
            {
                var window = new Form();
                var view = new ListView { View = View.Details, Dock = DockStyle.Fill };
                view.Columns.Add("plan", 400);
                var label = new Label { Text = "请选择您需要的计划！" };
                window.Controls.Add(view);
                window.Controls.Add(label);
                window.Show();
                return (window, view, label);
            });
            // Add, refAll and deleAll are called from the test thread, so the list is polled with
            // WaitUntil instead of being read at once.
            var control = new ListViewControl(list, form, tip);
            string[] Rows() => Ui.Run(() => list.Items.Cast<ListViewItem>().Select(i => i.Group.Name + ":" + i.Text).ToArray());

            // Plan text is split on newlines. "first" stays one row, and the 120-character line
            // becomes rows of 50, 50 and 20 characters, each ending in "\r\n", so group A has four
            // rows.
            control.Add(new DataClass<PlanResult[]> { data = new[] { new PlanResult { planname = "A", plan = "first\n" + new string('x', 120) } } }, "A");
            // A result with no data shows its msg as the only row of group B.
            control.Add(new DataClass<PlanResult[]> { msg = "没有计划" }, "B");
            Ui.WaitUntil(() => list.Items.Count == 5);
            Assert.Equal(new[] { "A:first", "A:" + new string('x', 50) + "\r\n", "A:" + new string('x', 50) + "\r\n", "A:xxxxxxxxxxxxxxxxxxxx\r\n", "B:没有计划" }, Rows());
            // While rows are present the tip label stays hidden.
            Assert.False(Ui.Run(() => tip.Visible));

            Ui.Run(() => control.Remove("A"));
            Assert.Equal(new[] { "B:没有计划" }, Rows());
            // Removing group B empties the list, which brings the tip back.
            Ui.Run(() => control.Remove("B"));
            Assert.True(Ui.Run(() => tip.Visible));

            control.refAll(new DataClass<PlanResult[]> { data = new[] { new PlanResult { planname = "C", plan = "c1\nc2" }, new PlanResult { planname = "D", plan = "d1" } } });
            Ui.WaitUntil(() => list.Items.Count == 3);
            Assert.Equal(new[] { "C:c1", "C:c2", "D:d1" }, Rows());
            // refAll with only a message puts its row in no named group, so the group name reads
            // as empty.
            control.refAll(new DataClass<PlanResult[]> { msg = "没有计划" });
            Ui.WaitUntil(() => list.Items.Count == 1);
            Assert.Equal(new[] { ":没有计划" }, Rows());

            control.deleAll();
            Ui.WaitUntil(() => list.Items.Count == 0);
            Ui.Run(form.Dispose);
        }

        [Fact]
        public void SplitByLenStringsCutsIntoPiecesWithTheRestLast()
        {
            // Pieces are cut from the start with the remainder last; an empty string gives an
            // empty array.
            Assert.Equal(new[] { "abc", "def", "g" }, ToolsClass.SplitByLenStrings("abcdefg", 3));
            Assert.Equal(new[] { "abc" }, ToolsClass.SplitByLenStrings("abc", 3));
            Assert.Empty(ToolsClass.SplitByLenStrings("", 3));
        }
    }
}
