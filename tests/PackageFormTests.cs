using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AUI2_Package;
using Xunit;

namespace AUI2_Package.Tests
{
    public class PackageFormTests
    {
        // 窗体的控件是私有的，用反射取得
        private static T Control<T>(PackageForm form, string name)
        {
            return (T)typeof(PackageForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void StartShowsFolderHoldingTheProgram()
        {
            using (PackageForm form = new PackageForm())
            {
                string folder = Path.GetDirectoryName(typeof(PackageForm).Assembly.Location);
                Assert.Equal(folder, Control<TextBox>(form, "sourcePathText").Text);
            }
        }
    }
}
