/*
 * UI tests for the client's custom WinForms controls. Most are driven by calling protected event
 * methods through reflection; the keypad gets real mouse clicks sent with xdotool. Field and Raise
 * reach private child controls and On* methods, and Search stands in for the item lookup that the
 * items control pages through. The keypad test needs a visible form on a display that xdotool can
 * drive.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EVMETOR.ExControls;
using MellaFen.Client.Common;
using MellaFen.Controls;
using Xunit;

namespace MellaFen.Tests.P007
{
    public class ControlsTests
    {
        /// <summary>
        /// Reads a private instance field that is declared on the owner's runtime type itself.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Invoking Control's protected method runs the control's own override, so its event fires
        /// as it would on user input.
        /// </summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Fake search: category 1 holds 40 items and any other category holds 5, with ids
        /// categoryId × 100 + i (101–140, 201–205). It returns the page at index and sets
        /// isMultiple once that page reaches the last item.
        /// </summary>
        private static IList<ItemData> Search(long categoryId, ref int index, int pageCount, out bool isMultiple, out int count)
        {
            var all = Enumerable.Range(1, categoryId == 1 ? 40 : 5).Select(i => new ItemData { ItemId = categoryId * 100 + i, ItemName = "item" + i }).ToList();
            count = all.Count;
            isMultiple = index + pageCount >= count;
            return all.Skip(index).Take(pageCount).ToList();
        }

        [Fact]
        public void ItemsControl_pages_through_a_category_with_its_buttons()
        {
            var items = new ItemsControl { OnSearch = Search };
            new Form().Controls.Add(items);
            var previous = Field<EvmetorButton>(items, "picLeft");
            var next = Field<EvmetorButton>(items, "picRight");
            // Setting the category loads its first page; the page size must be below 40 so that
            // category 1 spans several pages.
            items.CategroyId = 1;
            int page = items.PageItemCount;
            Assert.InRange(page, 1, 39);
            Assert.Equal(101, items.Source[0].ItemId);
            Assert.Equal(page, items.Source.Count);
            Assert.False(previous.Enabled);
            Assert.True(next.Enabled);

            // Each Next shifts the first id by one page size, and the loop ends when the last
            // page, ending at 140, disables Next.
            Raise(next, "OnClick", EventArgs.Empty);
            Assert.Equal(101 + page, items.Source[0].ItemId);
            Assert.True(previous.Enabled);
            while (next.Enabled) Raise(next, "OnClick", EventArgs.Empty);
            Assert.Equal(140, items.Source.Last().ItemId);

            Raise(previous, "OnClick", EventArgs.Empty);
            Assert.True(next.Enabled);
            // A new category starts at its first page, and its 5 items fit on one page, so both
            // buttons turn off.
            items.CategroyId = 2;
            Assert.Equal(new long[] { 201, 202, 203, 204, 205 }, items.Source.Select(f => f.ItemId));
            Assert.False(previous.Enabled);
            Assert.False(next.Enabled);
        }

        [Fact]
        public void ItemsControl_keeps_its_page_when_the_next_one_comes_back_empty()
        {
            var items = new ItemsControl();
            // One item comes back for index 0 and none for later indexes, so Next fetches an empty
            // page that must not replace the shown one.
            items.OnSearch = (long categoryId, ref int index, int pageCount, out bool isMultiple, out int count) =>
            {
                isMultiple = false;
                count = 1;
                return Enumerable.Range(1, index == 0 ? 1 : 0).Select(i => new ItemData { ItemId = i }).ToList();
            };
            new Form().Controls.Add(items);
            items.CategroyId = 1;
            Raise(Field<EvmetorButton>(items, "picRight"), "OnClick", EventArgs.Empty);
            Assert.Single(items.Source);
        }

        [Fact]
        public void Category_click_raises_its_event_and_checks_only_its_own_tab()
        {
            var panel = new FlowLayoutPanel();
            var first = new CategoryItemControl { Id = 1 };
            var second = new CategoryItemControl { Id = 2 };
            panel.Controls.AddRange(new Control[] { first, second });
            first.Checked = true;
            CategoryItemEventArgs raised = null;
            object sender = null;
            second.CategoryItemOnClick += (s, e) => { sender = s; raised = e; };

            // A right press is ignored; a left press raises the event with the press coordinates,
            // checks this tab and unchecks its sibling.
            Raise(second, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 3, 4, 0));
            Assert.Null(raised);
            Raise(second, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 3, 4, 0));
            Assert.Same(second, sender);
            Assert.Equal(3, raised.x);
            Assert.Equal(4, raised.y);
            Assert.True(second.Checked);
            Assert.False(first.Checked);
        }

        /// <summary>
        /// Clicks the control's centre with xdotool, as a user does (the click moves the focus to
        /// the control), and pumps the form's messages until the control has raised Click.
        /// </summary>
        private static void Click(Control control)
        {
            int clicks = 0;
            EventHandler counter = (s, e) => clicks++;
            control.Click += counter;
            // Screen coordinates are used because xdotool moves the real pointer; the wait depends
            // on the message pump, not on the process exiting.
            Point centre = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
            Process.Start(new ProcessStartInfo("xdotool", "mousemove " + centre.X + " " + centre.Y + " click 1") { UseShellExecute = false }).Dispose();
            DateTime end = DateTime.Now.AddSeconds(10);
            while (clicks == 0 && DateTime.Now < end) Application.DoEvents();
            control.Click -= counter;
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void Keypad_keys_clicked_on_a_shown_form_type_at_the_caret_and_raise_enter_and_cancel()
        {
            var box = new SiXUNUCControl { Bounds = new Rectangle(0, 0, 300, 50), InputText = "" };
            var keypad = new JalviNoNumberSquareKeyboard { Bounds = new Rectangle(0, 60, 297, 267), InputControl = box };
            int entered = 0, cancelled = 0;
            keypad.EnterClick += (s, e) => entered++;
            keypad.CancelClick += (s, e) => cancelled++;
            using (var form = new Form { ClientSize = new Size(300, 330) })
            {
                form.Controls.AddRange(new Control[] { box, keypad });
                form.Show();
                // 1, 2, 00, dot and 5 type "1200.5", and Return removes the last character,
                // leaving "1200.".
                foreach (var key in new[] { "keybtn1", "keybtn2", "keybtn00", "keybtnDot", "keybtn5", "keybtnReturn" })
                    Click(Field<Control>(keypad, key));
                Assert.Equal("1200.", box.InputText);
                // With the caret after the first character, 3 is inserted there: "1" + "3" +
                // "200." gives "13200.".
                Field<TextBox>(box, "txtInner").Select(1, 0);
                Click(Field<Control>(keypad, "keybtn3"));
                Assert.Equal("13200.", box.InputText);
                Click(Field<Control>(keypad, "keybtnEnter"));
                Click(Field<Control>(keypad, "keybtnCancel"));
            }
            Assert.Equal(1, entered);
            Assert.Equal(1, cancelled);
            Assert.Equal("13200.", box.InputText);
        }

        [Fact]
        public void SiXUNUCControl_formats_numbers_in_its_number_format()
        {
            // F3 rounds 3.4567 to 3.457 and turns non-numeric input into zero in that format,
            // while empty text stays empty until the box is required.
            var box = new SiXUNUCControl { IsNumber = true, NumberFormat = "F3" };
            box.InputText = "3.4567";
            Assert.Equal("3.457", box.InputText);
            box.InputText = "abc";
            Assert.Equal("0.000", box.InputText);
            box.InputText = "";
            Assert.Equal("", box.InputText);
            // Once the box is required, emptying it yields "0.00" rather than a zero in F9 format.
            box.Required = true;
            box.NumberFormat = "F9";
            box.InputText = "5";
            box.InputText = "";
            Assert.Equal("0.00", box.InputText);
        }

        [Fact]
        public void EvmetorFlowLayoutPanel_is_empty_only_without_children()
        {
            var panel = new EvmetorFlowLayoutPanel();
            var child = new Label();
            Assert.True(panel.IsEmpty);
            panel.Controls.Add(child);
            Assert.False(panel.IsEmpty);
            panel.Controls.Remove(child);
            Assert.True(panel.IsEmpty);
        }

        [Fact]
        public void Safety_label_gives_back_the_amount_that_was_set()
        {
            var label = new JalviNoDateSafetyAmountLabel();
            Assert.Equal(0m, label.GetSafetyAmount());
            // The label is given encrypted text, returns it decrypted, and parses 1234.56 from it
            // without the currency sign or group separator.
            label.SetSafetyAmountText(TripleDESCryptoHelper.Encrypt("￥1,234.56"));
            Assert.Equal("￥1,234.56", label.GetSafetyAmountText());
            Assert.Equal(1234.56m, label.GetSafetyAmount());
            // Changing Text afterwards leaves the stored amount unchanged.
            label.Text = "99";
            Assert.Equal(1234.56m, label.GetSafetyAmount());
        }
    }
}
