/*
 * Exercises the print-setting and print-parameter data access objects against a throwaway database
 * file. The constructor points SysConnection.DataSource at a fresh temp file. Each test then
 * inserts, updates and selects through a DAO and checks the ErrMessage and Data of every result.
 * Repeats are handled differently by the two tables. A second setting for the same tenant, branch
 * and label type is refused with a message. A second parameter with the same key replaces the
 * stored value instead.
 */
using System.IO;
using Microsoft.WinControls.AppFace.Database;
using Microsoft.WinControls.Designers.CacheDao.Print;
using Xunit;

namespace MellaFen.Tests.P001
{
    public class PrintDaoTests
    {
        public PrintDaoTests()
        {
            // xUnit creates a new instance of the class for each test, so every test starts on its
            // own empty temp file and rows never leak from one test into another.
            SysConnection.DataSource = Path.GetTempFileName();
        }

        [Fact]
        public void A_print_setting_is_inserted_selected_and_updated()
        {
            var dao = new PrintSettingDao();
            var setting = new PrintSettingData { TenantId = 5, BranchId = 7, LabelType = 1 };
            setting.Content.LabelSetupData.ColCount = 3;
            Assert.Null(dao.Insert(setting).ErrMessage);
            // A second row for another branch: the filtered select below must leave it out, and
            // the unfiltered select must count it, giving two.
            Assert.Null(dao.Insert(new PrintSettingData { TenantId = 5, BranchId = 8, LabelType = 1 }).ErrMessage);

            setting.Content.LabelSetupData.ColCount = 4;
            Assert.Null(dao.Update(setting).ErrMessage);

            var read = dao.Select(new PrintSettingQuery { TenantId = 5, BranchId = 7, LabelType = 1 });
            Assert.Null(read.ErrMessage);
            var row = Assert.Single(read.Data);
            Assert.Equal(5, row.TenantId);
            Assert.Equal(7, row.BranchId);
            Assert.Equal(4, row.Content.LabelSetupData.ColCount);
            // Label type 0 matches neither inserted row, so the filter must take the label type
            // into account as well as tenant and branch.
            Assert.Empty(dao.Select(new PrintSettingQuery { TenantId = 5, BranchId = 7, LabelType = 0 }).Data);
            // A null query applies no filter and returns both rows.
            Assert.Equal(2, dao.Select(null).Data.Count);
        }

        [Fact]
        public void A_second_print_setting_for_the_same_label_type_is_refused()
        {
            var dao = new PrintSettingDao();
            // LabelType is left at its default in both inserts, so the second one collides with
            // the first.
            Assert.Null(dao.Insert(new PrintSettingData { TenantId = 1, BranchId = 1 }).ErrMessage);

            var again = dao.Insert(new PrintSettingData { TenantId = 1, BranchId = 1 });
            Assert.Equal("条码价签打印设置已经存在！", again.ErrMessage);
            Assert.Single(dao.Select(new PrintSettingQuery { TenantId = 1 }).Data);
        }

        [Fact]
        public void Inserting_an_existing_parameter_updates_it()
        {
            var dao = new PrintSysParmsDao();
            Assert.Null(dao.Insert(new PrintSysParmsData { TenantId = 1, BranchId = 2, KeyId = "Printer", KeyValue = "A" }).ErrMessage);
            Assert.Null(dao.Insert(new PrintSysParmsData { TenantId = 1, BranchId = 2, KeyId = "Offset", KeyValue = "1" }).ErrMessage);

            var again = dao.Insert(new PrintSysParmsData { TenantId = 1, BranchId = 2, KeyId = "Printer", KeyValue = "B" });

            Assert.Null(again.ErrMessage);
            Assert.Equal("B", again.Data.KeyValue);
            var read = dao.Select(new PrintSysParmsQuery { TenantId = 1, BranchId = 2, KeyId = "Printer" });
            Assert.Equal("B", Assert.Single(read.Data).KeyValue);
            // Tenant 1 has two keys, not three: the repeated "Printer" insert replaced its row
            // instead of adding one.
            Assert.Equal(2, dao.Select(new PrintSysParmsQuery { TenantId = 1 }).Data.Count);
            Assert.Equal(2, dao.Select(null).Data.Count);
        }
    }
}
