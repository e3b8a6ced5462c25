using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EQAW.Tests
{
    public class LoginTests
    {
        [Fact]
        public void RefusesAMachineThatIsNoEBox()
        {
            Assert.DoesNotContain("EQAP", System.Environment.MachineName.ToUpper());
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Login login = new Login();
                login.Show();
                Assert.Equal(new[] { "请在E-Box上执行此程序" }, boxes.Shown);
                Assert.True(login.IsDisposed);
            }
        }
    }
}
