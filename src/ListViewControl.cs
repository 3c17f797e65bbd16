/*
 * Shows plan text in a ListView, with one group per plan name and one item per line. A tip label
 * is hidden when items are added and shown again when none remain. Add, refAll and deleAll queue
 * their ListView work on the form's UI thread with BeginInvoke and return before it runs. Remove
 * works directly on the calling thread. planDictionary maps each plan name to its group so that
 * Remove can find the group later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LishiwangLib;

namespace demo302
{
    public class ListViewControl
    {
        private ListView _listView;
        private Form _mainFrom;
        private Label _tip;

        /// <param name="listView">操作的列表</param>
        /// <param name="mainfrom">委托跨线程</param>
        /// <param name="tip">提示控件</param>
        public ListViewControl(ListView listView, Form mainfrom, Label tip)

        {
            _listView = listView;
            _mainFrom = mainfrom;
            _tip = tip;
        }

        public void Add(DataClass<LishiwangLib.PlanResult[]> data, string planName)
        {
            _mainFrom.BeginInvoke(new Action(() =>
            {
                //去掉提示
                _tip.Visible = false;

                // A null data field means the server message is shown as the only item of the
                // plan's group.
                if (data.data != null)
                {
                    // Only the first result's plan text is used; an empty array makes First throw.
                    var plantext = data.data.First().plan;

                    var newGroup = AddGroup(planName);

                    // Nothing checks for an existing group, so adding the same name twice creates
                    // a second group and the dictionary keeps the newer one.
                    planDictionary[planName] = newGroup;

                    AddItemToGroup(plantext, newGroup);
                }
                else
                {
                    var errorGroup = AddGroup(planName);

                    planDictionary[planName] = errorGroup;

                    AddItem(errorGroup, data.msg);
                }
            }));
        }

        private void AddItemToGroup(string plantext, ListViewGroup newGroup)
        {
            foreach (var row in plantext.Split('\n'))
            {
                // Lines over 50 characters go to ToolsClass.SplitByLenStrings with 50, and each
                // piece gets "\r\n" appended. Shorter lines are added as they are.
                if (row.Length > 50)
                {
                    foreach (var row1 in ToolsClass.SplitByLenStrings(row, 50))
                    {
                        AddItem(newGroup, row1 + "\r\n");
                    }
                }
                else
                {
                    AddItem(newGroup, row);
                }
            }
        }

        private Dictionary<string, ListViewGroup> planDictionary = new Dictionary<string, ListViewGroup>();

        private ListViewGroup AddGroup(string planName)
        {
            ListViewGroup newGroup = new ListViewGroup()
            {
                Header = planName,
                Name = planName,
            };
            _listView.Groups.Add(newGroup);
            return newGroup;
        }

        private void AddItem(ListViewGroup Group, string s)
        {
            ListViewItem item = new ListViewItem()
            {
                Group = Group,
                Text = s,
                ToolTipText = "按住ctrl或空白处拖动鼠标可以多选！",
            };
            _listView.Items.Add(item);
        }

        public void Remove(string groupName)
        {
            // Matching items are collected first so that the Items collection is not changed while
            // foreach is enumerating it.
            List<ListViewItem> removes = new List<ListViewItem>();

            foreach (ListViewItem listViewItem in _listView.Items)
            {
                if (listViewItem.Group.Name == groupName)
                {
                    removes.Add(listViewItem);
                }
            }

            // An unknown name makes the dictionary lookup throw after the items are already
            // removed. The exception is swallowed, so the tip is not re-shown in that case, while
            // finally still drops the key.
            try
            {
                removes.ForEach(p => _listView.Items.Remove(p));
                _listView.Groups.Remove(planDictionary[groupName]);

                if (_listView.Items.Count == 0)
                {
                    _tip.Visible = true;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                planDictionary.Remove(groupName);
            }
        }

        public void refAll(DataClass<PlanResult[]> dataClass)
        {
            _mainFrom.BeginInvoke(new Action(() =>
            {
                _listView.Items.Clear();
                // Clearing the groups leaves planDictionary intact; each name's entry is
                // overwritten as its group is recreated.
                _listView.Groups.Clear();
                // A null result gives one group with an empty header holding the message, and the
                // loop then runs over an empty array.
                if (dataClass.data == null)
                    AddItem(AddGroup(""), dataClass.msg);
                //循环添加
                foreach (var row in dataClass.data ?? new PlanResult[0])
                {
                    var newGroup = AddGroup(row.planname);
                    planDictionary[row.planname] = newGroup;
                    AddItemToGroup(row.plan, newGroup);
                }
                if (_listView.Items.Count > 0)
                    _listView.EnsureVisible(_listView.Items.Count - 1);
            }));
        }

        public void deleAll()
        {
            _mainFrom.BeginInvoke(new Action(() =>
             {
                 _listView.Items.Clear();
             }));
            // The dictionary is cleared at once, before the queued Items.Clear runs, and the
            // groups stay in the ListView.
            planDictionary.Clear();
        }
    }
}
