/*
 * Drives the Login, CheckHosInfor and WorkDeta forms end to end against the shared Service, which
 * is reset before each test. MessageBoxes.Find reaches controls by name, and MessageBoxes.Call
 * runs private handlers, so most forms are never shown. The messages a step produced are read from
 * boxes.Shown. Parallel runs are disabled for the assembly because the tests share open forms,
 * service state and the process-wide default web proxy.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using EQAW.Code;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EQAW.Tests
{
    [Collection("service")]
    public class LoginTests
    {
        readonly Service service;
        /// <summary>
        /// Read the same way the forms read it, so the MAC the tests pass matches the one the forms
        /// send.
        /// </summary>
        readonly string mac = BLLWork.GetThisMac;

        public LoginTests(Service service)
        {
            // Each test starts from the reset state instead of whatever earlier tests registered.
            this.service = service;
            service.Reset();
        }

        /// <summary>Types the user and password into a new Login window and presses 登录; gives the messages shown.</summary>
        internal static List<string> LogIn(string user, string password)
        {
            // The form is built but never shown, and button1_Click is called directly. The
            // returned list holds every message shown during the press, in order.
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Login login = new Login();
                MessageBoxes.Find<TextBox>(login, "UNT").Text = user;
                MessageBoxes.Find<TextBox>(login, "UPWDT").Text = password;
                MessageBoxes.Call(login, "button1_Click");
                return boxes.Shown;
            }
        }

        /// <summary>A box registered at first use with one instrument installed, through the service calls the forms make.</summary>
        internal static void InstallOneInstrument(string mac)
        {
            // Both calls must answer "0". The instrument goes under the department id that the
            // service reports for this MAC after registration.
            Assert.Equal("0", EQAWHelp.EQAW_RegNewBox(mac, "第一医院", "检验科", "1", "长安街1号", "11"));
            Assert.Equal("0", EQAWHelp.EQAW_InsertNewItm(EQAWHelp.EQAW_GetRegDepId(mac), "1", "ITC_1", "SN-1", mac, "张工", "13800000000", "", "仪器公司"));
        }

        static void FillHospital(CheckHosInfor check, string name, string department, string address)
        {
            // Only the text boxes are set; the dropdowns keep the item BindList selected first.
            MessageBoxes.Find<TextBox>(check, "HosNameT").Text = name;
            MessageBoxes.Find<TextBox>(check, "DepNameT").Text = department;
            MessageBoxes.Find<TextBox>(check, "AddressT").Text = address;
        }

        [Fact]
        public void RefusesAMachineThatIsNoEBox()
        {
            // The premise must hold: the machine name contains no EQAP, so Show raises the refusal
            // and disposes the form. The other tests never call Show.
            Assert.DoesNotContain("EQAP", System.Environment.MachineName.ToUpper());
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Login login = new Login();
                login.Show();
                Assert.Equal(new[] { "请在E-Box上执行此程序" }, boxes.Shown);
                Assert.True(login.IsDisposed);
            }
        }

        [Fact]
        public void AsksForUserAndPassword()
        {
            // An empty user and an empty password each give the same single prompt.
            Assert.Equal(new[] { "请输入用户名和密码" }, LogIn("cts", ""));
            Assert.Equal(new[] { "请输入用户名和密码" }, LogIn("", "cts123"));
        }

        [Fact]
        public void WrongPasswordFails()
        {
            Assert.Equal(new[] { "登录失败" }, LogIn("cts", "wrong"));
        }

        [Fact]
        public void LabStaffWaitForTheFieldEngineer()
        {
            // The lss role on a box with no instrument is turned away, and no form is left
            // visible.
            Assert.Equal(new[] { "CTS未安装仪器，请于LSS实施之前完成CTS硬件安装。具体可联系相关CTS人员。" }, LogIn("lss", "lss123"));
            Assert.DoesNotContain(Application.OpenForms.OfType<Form>(), f => f.Visible);
        }

        [Fact]
        public void FirstUseRegistersTheHospitalThenOpensTheMainWindow()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Login login = new Login();
                MessageBoxes.Find<TextBox>(login, "UNT").Text = "cts";
                MessageBoxes.Find<TextBox>(login, "UPWDT").Text = "cts123";
                // Pressing Enter in the password box logs in just as the button does. With no
                // registration, this opens exactly one CheckHosInfor.
                MessageBoxes.Call(login, "UPWDT_KeyDown", new KeyEventArgs(Keys.Enter));
                CheckHosInfor check = Application.OpenForms.OfType<CheckHosInfor>().Single();
                FillHospital(check, "第一医院", "检验科", "长安街1号");
                MessageBoxes.Call(check, "button1_Click");
                Assert.Equal(new[] { "首次使用此客户端，请先注册此客户端安装的医院位置", "注册成功" }, boxes.Shown);
            }
            WorkDeta work = Application.OpenForms.OfType<WorkDeta>().Single();
            // The title is the hospital name, then the bracketed serial text holding the MAC, then
            // the machine name.
            Assert.Equal("第一医院（未注册/EC-Box序列号：" + mac + "）" + BLLWork.GetThisName, work.Text);
            Assert.True(MessageBoxes.Find<Panel>(work, "CTSP").Visible);
            Assert.False(MessageBoxes.Find<Panel>(work, "LSSP").Visible);
        }

        [Fact]
        public void HospitalFormRefusesMissingFieldsAndAFailedRegistration()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                CheckHosInfor check = new CheckHosInfor(mac, "1");
                // The department is left empty, so nothing is sent, and EQAW_CheckFirst below
                // still finds no row for this MAC.
                FillHospital(check, "第一医院", "", "长安街1号");
                MessageBoxes.Call(check, "button1_Click");
                Assert.Equal(new[] { "请填写医院名称、科室名称和地址" }, boxes.Shown);
            }
            Assert.Empty(EQAWHelp.EQAW_CheckFirst(mac).Rows);

            // Once the box is registered and has an instrument, a second registration is refused
            // and no WorkDeta opens.
            InstallOneInstrument(mac);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                CheckHosInfor check = new CheckHosInfor(mac, "1");
                FillHospital(check, "第二医院", "检验科", "长安街2号");
                MessageBoxes.Call(check, "button1_Click");
                Assert.Equal(new[] { "注册失败，请重试或联系维护人员" }, boxes.Shown);
            }
            Assert.DoesNotContain(Application.OpenForms.OfType<Form>(), f => f is WorkDeta);
        }

        [Fact]
        public void AKnownBoxOpensTheMainWindowForTheUsersRole()
        {
            InstallOneInstrument(mac);
            Assert.Empty(LogIn("lss", "lss123"));
            WorkDeta work = Application.OpenForms.OfType<WorkDeta>().Single();
            Assert.Equal("第一医院（未注册/EC-Box序列号：" + mac + "）" + BLLWork.GetThisName, work.Text);
            Assert.True(MessageBoxes.Find<Panel>(work, "LSSP").Visible);
            Assert.False(MessageBoxes.Find<Panel>(work, "CTSP").Visible);
            Assert.Equal("医院注册", MessageBoxes.Find<MenuStrip>(work, "menuStrip1").Items[1].Text);
            // the user and password are posted, so neither the address nor the service's log holds them
            Assert.DoesNotContain("PostPar2", service.Log("/EQAWHelp.asmx/LoginIn HTTP"));
        }

        [Fact]
        public void ClearingTheBoxForgetsItsInstallation()
        {
            InstallOneInstrument(mac);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Login login = new Login();
                // The first click clears the installation and reports 成功. A second click on the
                // cleared box reports 错误, and logging in afterwards is treated as first use again.
                MessageBoxes.Call(login, "linkLabel1_LinkClicked");
                MessageBoxes.Call(login, "linkLabel1_LinkClicked");
                Assert.Equal(new[] { "成功", "错误" }, boxes.Shown);
            }
            Assert.Equal("首次使用此客户端，请先注册此客户端安装的医院位置", LogIn("cts", "cts123").Single());
        }

        [Fact]
        public void SendsAnSmsThroughTheGateway()
        {
            // "0" means the message was sent, and the service keeps the text with a bracketed
            // signature appended. An empty number gives "1".
            Assert.Equal("0", new SendSMS().SendUrlSms("您的E-Box已安装完成", "13900000000"));
            Assert.Equal("您的E-Box已安装完成【QaLab】", service.Get("/SmsLog?mobile=13900000000"));
            Assert.Equal("1", new SendSMS().SendUrlSms("没有号码", ""));
            // The default proxy is process-wide. It is swapped for one the send cannot get
            // through, and restored in finally for later tests. A failed send yields "1" rather
            // than an exception.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            try
            {
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
                Assert.Equal("1", new SendSMS().SendUrlSms("再发一次", "13900000000"));
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }
    }
}
