/*
 * Builds a WinForms sale screen. Category tabs run along the top, an ItemsControl fills the middle
 * and pages items through the Search callback, and a right panel holds a quantity box fed by a
 * keypad. Clicking a tab sets the grid's category, and item clicks and the keypad's Enter are
 * printed. When the form is shown, the first tab is checked, category 1 is loaded and its first
 * page is printed. An optional seconds argument starts a timer that closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MellaFen.Controls;

namespace ControlsExample
{
    /// <summary>
    /// A sale screen as the till builds it: 100 items in two categories, category tabs, the item
    /// grid with its page buttons, and a keypad typing into a quantity box. Each item click is
    /// printed. An argument closes the window after that many seconds.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Items 1 to 60 fall in category 1 and 61 to 100 in category 2; the category is boxed as a
        /// long, which Search unboxes.
        /// </summary>
        static readonly List<ItemData> Items = Enumerable.Range(1, 100).Select(i => new ItemData
        {
            ItemId = i,
            ItemName = (i <= 60 ? "饮料" : "零食") + i,
            CostPrice = i * 1.5m,
            Data = new Dictionary<string, object> { { "Code", "69" + i.ToString("D4") }, { "ShortName", "#" + i }, { "Category", i <= 60 ? 1L : 2L } }
        }).ToList();

        static IList<ItemData> Search(long categoryId, ref int index, int pageCount, out bool isMultiple, out int count)
        {
            // Unboxing to long works only because the dictionary holds a long; a boxed int there
            // would throw InvalidCastException.
            var inCategory = Items.Where(f => (long)((Dictionary<string, object>)f.Data)["Category"] == categoryId).ToList();
            count = inCategory.Count;
            // Example: category 1 has 60 items; index 48 with pageCount 24 gives 72 >= 60, so
            // isMultiple is true and items 49 to 60 come back.
            isMultiple = index + pageCount >= count;
            return inCategory.Skip(index).Take(pageCount).ToList();
        }

        [STAThread]
        static void Main(string[] args)
        {
            var form = new Form { Text = "MellaFen.Controls", ClientSize = new Size(960, 760) };
            var tabs = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40 };
            var items = new ItemsControl { Dock = DockStyle.Fill, OnSearch = Search };
            var right = new Panel { Dock = DockStyle.Right, Width = 320 };
            var quantity = new SiXUNUCControl { Bounds = new Rectangle(10, 10, 300, 50), LabelText = "数量：", ShowInnerLabel = true, InputText = "" };
            var keypad = new JalviNoNumberSquareKeyboard { Bounds = new Rectangle(10, 70, 297, 267), InputControl = quantity };

            foreach (var category in new[] { new CategoryItem { Id = 1, CategoryName = "饮料" }, new CategoryItem { Id = 2, CategoryName = "零食" } })
            {
                var tab = new CategoryItemControl { Id = category.Id, CategoryName = category.CategoryName, Size = new Size(100, 38) };
                // The handler reads Id from the sender, so the same lambda serves both tabs.
                tab.CategoryItemOnClick += (s, e) => items.CategroyId = ((CategoryItemControl)s).Id;
                tabs.Controls.Add(tab);
            }
            items.onItemClick += (s, e) => Console.WriteLine("item clicked: " + ((ItemControl)s).ItemId + " " + ((ItemControl)s).ItemName);
            keypad.EnterClick += (s, e) => Console.WriteLine("quantity: " + quantity.InputText);

            right.Controls.AddRange(new Control[] { quantity, keypad });
            // WinForms docks the last control in the collection first, so the tabs take the top
            // and the right panel takes its edge before the items fill what is left.
            form.Controls.AddRange(new Control[] { items, right, tabs });
            form.Shown += (s, e) =>
            {
                ((CategoryItemControl)tabs.Controls[0]).Checked = true;
                items.CategroyId = 1;
                Console.WriteLine("category 1, first page: " + string.Join(", ", items.Source.Select(f => f.ItemName)));
                if (args.Length > 0)
                {
                    // args[0] is in seconds, while Interval is in milliseconds.
                    var timer = new Timer { Interval = int.Parse(args[0]) * 1000 };
                    timer.Tick += (t, a) => form.Close();
                    timer.Start();
                }
            };
            Application.Run(form);
        }
    }
}
