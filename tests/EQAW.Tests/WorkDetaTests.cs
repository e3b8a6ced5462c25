/*
 * UI tests that drive the WorkDeta main window through real logins against a shared service
 * fixture, reset before every test. Helpers log in and return the visible window, fill the
 * instrument inputs, read grid rows, and call named event handlers while MessageBoxes answers
 * every dialog and records its text. Field-engineer tests ("cts") add, edit and cancel instruments
 * and build the install sheet. Lab-staff tests ("lss") save sample and channel numbers and
 * register the hospital. Tests that need an instrument first call LoginTests.InstallOneInstrument,
 * and every test logs in before it touches a window.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using EQAW.Code;
using Xunit;
using static EQAW.Tests.MessageBoxes;

namespace EQAW.Tests
{
    /// <summary>
    /// Tests in the "service" collection share one Service fixture, and xUnit runs them one after
    /// another, so the single service state is never used by two tests at once.
    /// </summary>
    [Collection("service")]
    public class WorkDetaTests
    {
        readonly Service service;
        /// <summary>
        /// Every service call in these tests is keyed by this machine value, so all data a test
        /// creates belongs to this machine.
        /// </summary>
        readonly string mac = BLLWork.GetThisMac;

        public WorkDetaTests(Service service)
        {
            this.service = service;
            // xUnit builds a new instance for each test, so this reset runs before every test and
            // each one starts from empty service data.
            service.Reset();
        }

        static WorkDeta LogIn(string user, string password)
        {
            LoginTests.LogIn(user, password);
            // Single throws unless exactly one WorkDeta is visible, so tests that log in again
            // first hide the earlier window.
            return Application.OpenForms.OfType<WorkDeta>().Single(f => f.Visible);
        }

        /// <summary>Clicks 修改 in a row of the instrument list.</summary>
        static void Edit(WorkDeta work, int row)
        {
            DataGridView grid = Find<DataGridView>(work, "ItmGroup");
            // The current cell is moved to the edit column of the row before the click handler
            // runs, so that row is selected just as it would be after a real click.
            grid.CurrentCell = grid.Rows[row].Cells[4];
            MessageBoxes.Call(work, "ItmGroup_CellClick", new DataGridViewCellEventArgs(4, row));
        }

        static string[] Press(Form form, string handler, DialogResult answer = DialogResult.OK)
        {
            // Disposing the MessageBoxes scope ends the automatic answering once the handler
            // returns; every box inside gets the same answer.
            using (MessageBoxes boxes = new MessageBoxes { Answer = answer })
            {
                MessageBoxes.Call(form, handler);
                return boxes.Shown.ToArray();
            }
        }

        static void FillInstrument(WorkDeta work, string serial, string cts, string phone, string company)
        {
            Find<TextBox>(work, "ItmSCodeT").Text = serial;
            Find<TextBox>(work, "RemarkTxt").Text = cts;
            Find<TextBox>(work, "CtsPhoneT").Text = phone;
            Find<TextBox>(work, "CTSCMY").Text = company;
        }

        static string[] Cells(WorkDeta work, int row)
        {
            // Only the first four columns are compared, each converted with ToString, so a cell
            // whose Value is null throws here instead of comparing.
            return Find<DataGridView>(work, "ItmGroup").Rows[row].Cells.Cast<DataGridViewCell>().Take(4).Select(c => c.Value.ToString()).ToArray();
        }

        [Fact]
        public void FieldEngineerAddsInstrumentsWithTheNextRegistrationCode()
        {
            // The registration result "0" is the expected reply, and the department id read right
            // after it is the middle part of the expected instrument codes.
            Assert.Equal("0", EQAWHelp.EQAW_RegNewBox(mac, "第一医院", "检验科", "1", "长安街1号", "11"));
            string dep = EQAWHelp.EQAW_GetRegDepId(mac);
            WorkDeta work = LogIn("cts", "cts123");
            FillInstrument(work, "SN-1", "张工", "", "仪器公司");
            // The phone field is empty, so the handler shows the fill-in warning and the service
            // list stays empty.
            Assert.Equal(new[] { "请填全序列号、CTS姓名、CTS电话信息、CTS所属公司" }, Press(work, "button1_Click"));
            Assert.Empty(EQAWHelp.EQAW_GetItmDetaList(mac).Rows);

            FillInstrument(work, "SN-1", "张工", "13800000000", "仪器公司");
            Assert.Equal(new[] { "注册成功，审核人员通过审核后会自动启用" }, Press(work, "button1_Click"));
            // Choosing index 1 picks the second model, which is why the second row expects XN-1000
            // and code suffix _2 while the first keeps BC-5390 and _1.
            Find<ComboBox>(work, "ItmList").SelectedIndex = 1;
            FillInstrument(work, "SN-2", "李工", "13900000000", "仪器公司");
            Press(work, "button1_Click");
            Assert.Equal(new[] { "1", "BC-5390", "ITC" + dep + "_1", "SN-1" }, Cells(work, 0));
            Assert.Equal(new[] { "2", "XN-1000", "ITC" + dep + "_2", "SN-2" }, Cells(work, 1));
            Assert.Contains("CTS姓名：李工", Find<DataGridView>(work, "ItmGroup").Rows[1].Cells[1].ToolTipText);
            // After a successful add the serial input is cleared for the next entry.
            Assert.Equal("", Find<TextBox>(work, "ItmSCodeT").Text);
        }

        [Fact]
        public void FieldEngineerEditsAnInstrumentOrCancels()
        {
            LoginTests.InstallOneInstrument(mac);
            WorkDeta work = LogIn("cts", "cts123");
            Edit(work, 0);
            // Opening a row for editing turns the add button into a confirm button and loads that
            // row's serial and engineer name into the inputs.
            Assert.Equal("确认修改", Find<Button>(work, "button1").Text);
            Assert.Equal("SN-1", Find<TextBox>(work, "ItmSCodeT").Text);
            Assert.Equal("张工", Find<TextBox>(work, "RemarkTxt").Text);
            Find<ComboBox>(work, "ItmList").SelectedValue = "2";
            Find<TextBox>(work, "ItmSCodeT").Text = "SN-1A";
            Find<TextBox>(work, "CTSCMY").Text = "A&B 仪器";
            Assert.Equal(new[] { "成功" }, Press(work, "button1_Click"));
            // The edited row keeps number 1 but shows the new model and serial, and the button
            // goes back to add mode once the edit is saved.
            Assert.Equal(new[] { "1", "XN-1000", "ITC_1", "SN-1A" }, Cells(work, 0));
            Assert.Equal("新增仪器", Find<Button>(work, "button1").Text);

            Edit(work, 0);
            // The company text with an ampersand and a space comes back unchanged when the row is
            // edited again.
            Assert.Equal("A&B 仪器", Find<TextBox>(work, "CTSCMY").Text);
            // The cancel link leaves edit mode and clears the inputs without saving anything.
            MessageBoxes.Call(work, "linkLabel1_LinkClicked");
            Assert.Equal("新增仪器", Find<Button>(work, "button1").Text);
            Assert.Equal("", Find<TextBox>(work, "ItmSCodeT").Text);
            // Column 5 of the instrument list holds the set id, and column 1 of the set's first
            // row holds the serial saved by the edit.
            Assert.Equal("SN-1A", EQAWHelp.EQAW_GetSetInfor(EQAWHelp.EQAW_GetItmDetaList(mac).Rows[0][5].ToString()).Rows[0][1]);
        }

        [Fact]
        public void LoggingInAgainStartsANewWindowInAddMode()
        {
            LoginTests.InstallOneInstrument(mac);
            WorkDeta work = LogIn("cts", "cts123");
            Edit(work, 0);
            // Hiding the first window, which is still in edit mode, lets LogIn find the new
            // window, and that window must start in add mode.
            work.Hide();
            WorkDeta again = LogIn("cts", "cts123");
            Assert.Equal("新增仪器", Find<Button>(again, "button1").Text);
            FillInstrument(again, "SN-2", "李工", "13900000000", "仪器公司");
            Assert.Equal(new[] { "注册成功，审核人员通过审核后会自动启用" }, Press(again, "button1_Click"));
            Assert.Equal("SN-1", Cells(again, 0)[3]);
            Assert.Equal("SN-2", Cells(again, 1)[3]);
        }

        [Fact]
        public void LoginAgainOpensANewLoginWindow()
        {
            LoginTests.InstallOneInstrument(mac);
            WorkDeta work = LogIn("cts", "cts123");
            // the new window checks the machine as at the start: this test machine is no E-Box
            Assert.Equal(new[] { "请在E-Box上执行此程序" }, Press(work, "重登录ToolStripMenuItem_Click"));
            // The main window hides itself before the login check runs.
            Assert.False(work.Visible);
        }

        [Fact]
        public void InstallSheetOpensThroughTheDesktopsOpener()
        {
            Assert.Equal("0", EQAWHelp.EQAW_RegNewBox(mac, "第一医院", "检验科", "1", "长安街1号", "11"));
            WorkDeta work = LogIn("cts", "cts123");
            // With no instruments installed, the install-sheet link only warns and opens nothing.
            Assert.Equal(new[] { "已安装仪器列表为空，请首先新增仪器后再进行单据生成工作" }, Press(work, "linkLabel2_LinkClicked"));

            FillInstrument(work, "SN-1", "张工", "13800000000", "仪器公司");
            Press(work, "button1_Click");
            string browser = Path.Combine(Path.GetTempPath(), "eqaw-browser-" + Guid.NewGuid().ToString("N"));
            // The fake browser is a shell script that writes its first argument, the URL, into a
            // file named after itself with ".url" added.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" > \"$0.url\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);
            Assert.Equal(new[] { "完成安装ECO-Box并生成安装单？", "成功" }, Press(work, "linkLabel2_LinkClicked", DialogResult.Yes));
            // The opener runs on its own, so the test polls for the URL file for at most 100 × 100
            // ms, about ten seconds.
            for (int i = 0; i < 100 && !File.Exists(browser + ".url"); i++)
                Thread.Sleep(100);
            string url = File.ReadAllText(browser + ".url").Trim();
            Assert.Equal(EQAWHelp.EQAWBase + "GetFile.aspx?Type=FP&MacCode=" + mac + "&MacC=" + EQAWHelp.GetMd5Str(mac), url);
            // Cutting at EQAWBase.Length - 1 keeps the last character of the base, so the path and
            // query sent to the fixture start there.
            Assert.Contains("SN-1", service.Get(url.Substring(EQAWHelp.EQAWBase.Length - 1)));
        }

        [Fact]
        public void LabStaffSaveSampleAndChannelNumbers()
        {
            LoginTests.InstallOneInstrument(mac);
            string setId = EQAWHelp.EQAW_GetItmDetaList(mac).Rows[0][5].ToString();
            WorkDeta work = LogIn("lss", "lss123");
            // Saving before any row is chosen is refused with the choose-an-instrument prompt.
            Assert.Equal(new[] { "请选择要设置的仪器" }, Press(work, "button3_Click"));

            Edit(work, 0);
            Assert.True(Find<TabControl>(work, "LSSContr").Visible);
            Find<TextBox>(work, "SampleNoTxt11").Text = "101;102";
            Find<TextBox>(work, "SampleNoTxt12").Text = "103";
            Find<TextBox>(work, "TDNoTxt101").Text = "7";
            Find<RadioButton>(work, "SetForLoc").Checked = true;
            Assert.Equal(new[] { "保存成功" }, Press(work, "button3_Click"));
            Assert.Equal("101;102", Find<TextBox>(work, "SampleNoTxt11").Text);
            Assert.Equal("7", Find<TextBox>(work, "TDNoTxt101").Text);
            // A channel box left empty stays empty after saving and reloading.
            Assert.Equal("", Find<TextBox>(work, "TDNoTxt102").Text);
            Assert.True(Find<RadioButton>(work, "SetForLoc").Checked);
            Assert.Equal("1", EQAWHelp.EQAW_CheckLSSSetting(mac));

            Find<TextBox>(work, "SampleNoTxt11").Text = "";
            Press(work, "button3_Click");
            // Clearing a sample box saves an empty value for that slot rather than removing it, so
            // both rows of material "1" remain, in order.
            Assert.Equal(new[] { "", "103" }, EQAWHelp.EQAW_GetSampleNo(setId, "1").Rows.Cast<System.Data.DataRow>().Select(r => r[3].ToString()));
            Assert.Equal("", Find<TextBox>(work, "SampleNoTxt11").Text);

            // a window opened while the service was away has no materials: the pages are cleared,
            // their drawing fails, and Save asks for the instrument again
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // A proxy at port 9 makes this window's service calls fail while it is built, and the
            // default proxy is restored right after so later calls work.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            WorkDeta unbound = new WorkDeta("第一医院", mac, "0", "-3");
            WebRequest.DefaultWebProxy = proxy;
            unbound.Show();
            Edit(unbound, 0);
            Assert.Equal(new[] { "请选择要设置的仪器" }, Press(unbound, "button3_Click"));
        }

        [Fact]
        public void LabStaffPagesFollowTheMaterialAndTheTab()
        {
            LoginTests.InstallOneInstrument(mac);
            WorkDeta work = LogIn("lss", "lss123");
            Edit(work, 0);
            // The channel page is built with its own boxes as soon as a row is edited.
            Assert.Single(Find<TabPage>(work, "TDNoPage").Controls.Find("TDNoTxt103", true));
            Find<ComboBox>(work, "MtrList").SelectedIndex = 1;
            // Picking the second material rebuilds the sample boxes, so boxes named with 2 appear
            // and those named with 1 are gone.
            Assert.NotEmpty(work.Controls.Find("SampleNoTxt21", true));
            Assert.Empty(work.Controls.Find("SampleNoTxt11", true));

            TabPage channels = Find<TabPage>(work, "TDNoPage");
            MessageBoxes.Call(work, "LSSContr_Selecting", new TabControlCancelEventArgs(channels, 1, false, TabControlAction.Selecting));
            // Selecting the channel tab hides SpPanel1, and selecting the sample tab shows it
            // again.
            Assert.False(Find<Panel>(work, "SpPanel1").Visible);
            MessageBoxes.Call(work, "LSSContr_Selecting", new TabControlCancelEventArgs(Find<TabPage>(work, "SampleNoPage"), 0, false, TabControlAction.Selecting));
            Assert.True(Find<Panel>(work, "SpPanel1").Visible);
        }

        [Fact]
        public void LabStaffRegisterTheHospitalOnceTheBoxIsSetUp()
        {
            LoginTests.InstallOneInstrument(mac);
            WorkDeta work = LogIn("lss", "lss123");
            ToolStripItem register = Find<MenuStrip>(work, "menuStrip1").Items[1];
            using (MessageBoxes boxes = new MessageBoxes())
            {
                register.PerformClick();
                // Before any sample and channel setup, the register item only shows a message and
                // opens no form.
                Assert.Equal(new[] { "尚未进行过配置，请先进行样本号、通道号配置之后最后注册医院，谢谢。" }, boxes.Shown);
            }
            Edit(work, 0);
            Find<TextBox>(work, "SampleNoTxt11").Text = "101";
            Find<TextBox>(work, "TDNoTxt101").Text = "7";
            Press(work, "button3_Click");
            register.PerformClick();
            RegHos reg = Application.OpenForms.OfType<RegHos>().Single();
            // The registration form is owned by the main window and starts with the hospital name
            // and address given at box registration.
            Assert.Same(work, reg.Owner);
            Assert.Equal("第一医院", Find<TextBox>(reg, "HosNameT").Text);
            Assert.Equal("长安街1号", Find<TextBox>(reg, "AddressT").Text);

            Find<TextBox>(reg, "HosNameT").Text = "";
            Assert.Equal(new[] { "请填写医院名称和地址" }, Press(reg, "button1_Click"));
            Find<TextBox>(reg, "HosNameT").Text = "第一人民医院";
            Find<ComboBox>(reg, "ProvList").SelectedIndex = 1;
            Find<CheckBox>(reg, "IsOTLBox").Checked = true;
            Find<TextBox>(reg, "LssNameT").Text = "陈老师";
            Assert.Equal(new[] { "注册成功" }, Press(reg, "button1_Click"));
            Assert.True(reg.IsDisposed);
            // The stored row keeps the edited name, the chosen province and the other-lab flag as
            // "1", together with the lab staff name.
            Assert.Equal(new object[] { "第一人民医院", "1", "长安街1号", "31", "1", "陈老师", "", "", "" }, EQAWHelp.EQAW_GetHosInfor(mac).Rows[0].ItemArray);

            work.Hide();
            // After registering, a new window's title starts with the hospital name and the
            // machine value.
            Assert.StartsWith("第一人民医院（已注册/EC-Box序列号：" + mac + "）", LogIn("lss", "lss123").Text);
        }

        [Fact]
        public void AboutShowsTheProgramAndClosingTheMainWindowEndsIt()
        {
            LoginTests.InstallOneInstrument(mac);
            WorkDeta work = LogIn("cts", "cts123");
            MessageBoxes.Call(work, "关于ToolStripMenuItem1_Click");
            About about = Application.OpenForms.OfType<About>().Single();
            Assert.Equal("EQAW", Find<Label>(about, "label1").Text);
            Assert.Equal("版本：1.0.0", Find<Label>(about, "label2").Text);

            work.Close();
            // Closing the main window also closes the About window, so no form is left open.
            Assert.Empty(Application.OpenForms);
        }
    }
}
