/*
 * Test fixture for the electronic scale tool. Create builds a fresh database file from the schema
 * script next to the test binaries, points the tool's global settings at it and seeds fixed rows.
 * Get, Call and MessageOf reach into the tool's forms. GParam holds the settings statically, so
 * the latest Create applies to the whole test process.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MellaFen.ElectronicScaleFrom;

namespace MellaFen.Tests.P008
{
    /// <summary>
    /// A database made from the shipped schema with two categories, two brands and a few items, and
    /// small helpers to drive the tool's forms.
    /// </summary>
    internal static class ScaleDb
    {
        public static string Create()
        {
            // A new GUID gives each call its own file, so tests never share rows.
            string path = Path.Combine(Path.GetTempPath(), "p008-" + Guid.NewGuid().ToString("N") + ".db");
            GParam.CurrConnStr = path;
            GParam.TenantId = "42";
            GParam.BrandId = "8888";
            var helper = new SqliteHelper();
            helper.ExecuteSql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cloudpos.sql")), null);
            // Items i1 to i5 belong to tenant 42, the one set above, and i6 to tenant 41; i2 also
            // has an extra barcode.
            helper.ExecuteSql("INSERT INTO Categories VALUES('c1','42','01','水果'),('c2','42','02','蔬菜');" +
                "INSERT INTO Brands VALUES('b1','42','01','鲜农'),('b2','42','02','绿园');" +
                "INSERT INTO Items (Id,TenantId,Code,Name,ShortName,Mnemonic,FirstWord,CategoryId,BrandId,UnitName,SalePrice,MeasureFlag,ValidityDays) VALUES" +
                "('i1','42','1001','苹果','苹果','PG','P','c1','b1','kg',12.5,'Z',7),('i2','42','1002','香蕉','香蕉','XJ','X','c1','b2','kg',6.8,'Z',5)," +
                "('i3','42','2001','白菜','白菜','BC','B','c2','b1','个',3,'S',3),('i4','42','2002','萝卜','萝卜','LB','L','c2','b2','个',2.5,'S',4)," +
                "('i5','42','3001','包装袋','包装袋','BZD','B','c2','b1','个',0.1,'P',0),('i6','41','1003','梨','梨','L','L','c1','b1','kg',8,'Z',5);" +
                "INSERT INTO ItemMultcodes VALUES('i2','6901234567890');", null);
            return path;
        }

        public static T Get<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }

        public static void Call(object obj, string name, params object[] args)
        {
            obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obj, args);
        }

        /// <summary>
        /// Runs action on the UI thread and returns the text of the first message box it shows, which
        /// is closed.
        /// </summary>
        public static string MessageOf(Action action)
        {
            string text = null;
            var timer = new Timer { Interval = 50 };
            // A WinForms timer ticks on the UI thread while a modal message box runs its loop, so
            // it can close the box that would otherwise block action.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    // Only the first text is kept; each tick closes at most one box.
                    text = text ?? (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    f.Close();
                    return;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopping in finally keeps the timer from closing later tests' boxes when action
                // throws; text stays null if no box appeared.
                timer.Stop();
            }
            return text;
        }
    }
}
