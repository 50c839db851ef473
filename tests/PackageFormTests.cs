/*
 * Drives a real PackageForm through its private controls: each test points the path box at a
 * throwaway project folder, clicks a button, and checks the dialogs that pop up, the rewritten
 * Java files and the result list. The Click helper answers modal dialogs from a timer, so the
 * tests can run without a user. The Write, Component and Annotated helpers build Java sources
 * before and after annotation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AUI2_Package;
using Xunit;

namespace AUI2_Package.Tests
{
    public class PackageFormTests : IDisposable
    {
        // 逐字节写测试文件，GBK 文件也能按字节比较
        private static readonly Encoding Bytes = Encoding.GetEncoding("ISO-8859-1");
        private const string Imports = "import org.springframework.context.annotation.Scope;\nimport org.springframework.stereotype.Service;\n";

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own GUID-named temp
        /// folder, and Dispose deletes it.
        /// </summary>
        private readonly string project = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly PackageForm form = new PackageForm();

        public PackageFormTests()
        {
            // Showing the form makes its buttons visible, so PerformClick raises their Click
            // events.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            if (Directory.Exists(project))
            {
                Directory.Delete(project, true);
            }
        }

        // 窗体的控件是私有的，用反射取得
        private T Control<T>(string name)
        {
            // A wrong field name makes GetField return null and throws NullReferenceException, and
            // a wrong T throws InvalidCastException.
            return (T)typeof(PackageForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // 点击按钮；弹出的模态窗体由定时器记下标题，交给 answer 处理后以 OK 关闭
        private List<string> Click(string button, Action<Form> answer = null)
        {
            List<string> titles = new List<string>();
            // PerformClick blocks while a modal dialog runs its message loop, and the timer keeps
            // ticking inside that loop. Each tick records the dialog's title, lets the callback
            // fill it in, and closes it with OK. Disposing the timer after the click means only
            // dialogs opened during this click are recorded.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToList())
                    {
                        titles.Add(open.Text);
                        answer?.Invoke(open);
                        open.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                Control<Button>(button).PerformClick();
            }
            return titles;
        }

        private string Write(string relativePath, string text)
        {
            string path = Path.Combine(project, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Writing with the same single-byte encoding used for reading back makes the text
            // comparison a byte-for-byte check.
            File.WriteAllText(path, text, Bytes);
            return path;
        }

        private static string Component(string header, string imports)
        {
            return "package demo;\n\n" + imports + "@ComponentGroup\npublic " + header + " {\n}\n";
        }

        private static string Annotated(string header, string serviceName, string imports)
        {
            // This is the expected result of annotating a Component source. The Scope and Service
            // lines follow @ComponentGroup, and the test data places the Imports constant ahead of
            // the file's own imports.
            return "package demo;\n\n" + imports + "@ComponentGroup\n@Scope(\"prototype\")\n@Service(\"" + serviceName + "\")\npublic " + header + " {\n}\n";
        }

        [Fact]
        public void StartShowsFolderHoldingTheProgram()
        {
            // On start, the path box should hold the folder of the assembly that contains
            // PackageForm.
            string folder = Path.GetDirectoryName(typeof(PackageForm).Assembly.Location);
            Assert.Equal(folder, Control<TextBox>("sourcePathText").Text);
        }

        [Fact]
        public void AddAnnotationsChangesComponentGroupClassesOnce()
        {
            // GBK 编码的注释“支付”要原样保留
            string top = Write(Path.Combine("WebApp", "UserAction.java"), Component("class UserAction", "import java.util.List;\n\n// \u00D6\u00A7\u00B8\u00B6\n"));
            // 服务名只取类名，不含修饰符和 extends、implements
            string nested = Write(Path.Combine("WebApp", "order", "OrderQuery.java"), Component("abstract class OrderQuery extends Base implements Runnable", "import java.util.Map;\n"));
            string[] untouched =
            {
                Write(Path.Combine("WebApp", "Plain.java"), "package demo;\n\nimport java.util.List;\n\npublic class Plain {\n}\n"),
                Write(Path.Combine("WebApp", "Done.java"), "package demo;\n\nimport java.util.List;\n\n@ComponentGroup\n@Scope(\"singleton\")\npublic class Done {\n}\n"),
                // 目录名含 .java 的普通文件也不是 java 文件
                Write(Path.Combine("WebApp", "notes.java", "readme.txt"), Component("class Readme", "import java.util.List;\n")),
            };
            // Each file is snapshotted before the run so the test can show that plain classes,
            // classes that already carry @Scope, and non-.java files are left byte-identical.
            Dictionary<string, string> before = untouched.ToDictionary(path => path, File.ReadAllText);
            Control<TextBox>("sourcePathText").Text = project;

            // Only the success dialog may appear, so none of the skipped files may raise an error
            // dialog.
            Assert.Equal(new[] { "成功提示" }, Click("packageBtn"));

            // The service name is the class name with its first letter lowercased, so UserAction
            // becomes userAction.
            Assert.Equal(Annotated("class UserAction", "userAction", Imports + "import java.util.List;\n\n// \u00D6\u00A7\u00B8\u00B6\n"), File.ReadAllText(top, Bytes));
            Assert.Equal(Annotated("abstract class OrderQuery extends Base implements Runnable", "orderQuery", Imports + "import java.util.Map;\n"), File.ReadAllText(nested));
            foreach (string path in untouched)
            {
                Assert.Equal(before[path], File.ReadAllText(path));
            }
            string[] listed = Control<ListBox>("resultListBox").Items.Cast<string>().OrderBy(item => item).ToArray();
            // Each list entry is the path after the project folder and keeps its leading
            // separator. For example, project /tmp/x and file /tmp/x/WebApp/UserAction.java give
            // /WebApp/UserAction.java.
            Assert.Equal(new[] { nested.Substring(project.Length), top.Substring(project.Length) }.OrderBy(item => item), listed);

            // A second run over the already annotated tree must change no file, so annotation is
            // applied only once.
            string[] all = Directory.GetFiles(project, "*", SearchOption.AllDirectories);
            Dictionary<string, string> once = all.ToDictionary(path => path, File.ReadAllText);
            Click("packageBtn");
            Assert.All(all, path => Assert.Equal(once[path], File.ReadAllText(path)));
        }

        [Fact]
        public void AddAnnotationsReportsFailingFileAndGoesOn()
        {
            // "public class {" 没有类名，取服务名时出错
            string broken = Write(Path.Combine("WebApp", "Broken.java"), "@ComponentGroup\npublic class {\n}\n");
            string noImport = Write(Path.Combine("WebApp", "Zed.java"), Component("class Zed", ""));
            Control<TextBox>("sourcePathText").Text = project;

            List<string> titles = Click("packageBtn");

            // The error dialog for the broken file comes before the success dialog, so one failure
            // neither stops the run nor leaves the bad file changed.
            Assert.Equal(new[] { "错误提示", "成功提示" }, titles);
            Assert.Equal("@ComponentGroup\npublic class {\n}\n", File.ReadAllText(broken));
            // With no import lines, nothing is inserted at the top, and only the annotations are
            // added.
            Assert.Equal(Annotated("class Zed", "zed", ""), File.ReadAllText(noImport));
        }

        [Fact]
        public void AddAnnotationsWithBadPathShowsError()
        {
            Control<TextBox>("sourcePathText").Text = "";

            Assert.Equal(new[] { "错误提示" }, Click("packageBtn"));
            // An empty path fails before any file is listed.
            Assert.Empty(Control<ListBox>("resultListBox").Items);

            // 没有 WebApp 子目录的项目
            Directory.CreateDirectory(project);
            // This folder exists but has no WebApp subfolder, and it must still be reported as an
            // error.
            Control<TextBox>("sourcePathText").Text = project;
            Assert.Equal(new[] { "错误提示" }, Click("packageBtn"));
        }

        [Fact]
        public void BrowsePutsSelectedFolderInPathBox()
        {
            string picked = Path.GetTempPath();
            Control<TextBox>("sourcePathText").Text = project;

            // Mono 的文件夹对话框是一个窗体，其 owner 字段就是 FolderBrowserDialog；这里代替用户选定文件夹
            List<string> titles = Click("sourcePathBtn", dialog =>
                ((FolderBrowserDialog)dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).SelectedPath = picked);

            // The browse button opens exactly one dialog, and closing it with OK copies the chosen
            // path into the path box.
            Assert.Single(titles);
            Assert.Equal(picked, Control<TextBox>("sourcePathText").Text);
        }
    }
}
