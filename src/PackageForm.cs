/*
 * Walks the WebApp folder under a chosen project folder and edits Java sources that carry
 * @ComponentGroup, inserting Spring @Scope("prototype") and @Service annotations before the class
 * header and their imports before the first import. The constructor fills the path box with the
 * running assembly's folder. packageBtn_Click stores that path in projectPath and starts the
 * recursive doReplace walk. Each rewritten file is listed relative to projectPath. A failure on
 * one file is shown and skipped, while a failure listing a folder ends the whole run.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace AUI2_Package
{
    public partial class PackageForm : Form
    {
        /// <summary>
        /// Set by packageBtn_Click before the walk starts; doReplace strips it from each listed
        /// path, so it must be set first.
        /// </summary>
        private string projectPath;

        public PackageForm()
        {
            InitializeComponent();
            //获取项目路径
            String location = this.GetType().Assembly.Location;
            // Keeps the text before the last separator, e.g. C:\tools\app.exe becomes C:\tools.
            sourcePathText.Text = location.Substring(0, location.LastIndexOf(Path.DirectorySeparatorChar));

            resultListBox.Items.Clear();
        }

        /// <summary>
        /// 替换文件
        /// </summary>
        private void doReplace(string sourcePath)
        {
            //获得目录(文件夹)下所有文件和子文件夹目录
            string[] fileList = Directory.GetFileSystemEntries(sourcePath);
            // Folders are walked depth-first; the recursive call sits outside the try, so a folder
            // that can't be listed stops the run.
            foreach (string file in fileList)
            {
                if (Directory.Exists(file))//先判断是不是一个目录
                {
                    doReplace(file);
                }
                //是java文件则做处理
                else if (file.Substring(file.LastIndexOf(Path.DirectorySeparatorChar) + 1).IndexOf(".java") != -1 && File.Exists(file))
                {
                    // A file qualifies when ".java" appears anywhere in its name, not only at the
                    // end.
                    try {
                        //打开文件，读入内容
                        FileStream fs = File.OpenRead(file);
                        // The whole file is read in one call and decoded as ISO-8859-1, one char per
                        // byte, so the write below keeps every byte of a UTF-8 or GBK file.
                        int fileLength = (int)fs.Length;
                        byte[] fileBytes = new byte[fileLength];
                        fs.Read(fileBytes, 0, fileLength);
                        string fileString = Encoding.GetEncoding("ISO-8859-1").GetString(fileBytes);
                        if (!fileString.Equals("") && fs != null)
                        {

                            // Only the first @ComponentGroup in a file is considered.
                            int position = fileString.IndexOf("@ComponentGroup");
                            //判断文件是否是需要的文件
                            if (position !=-1)
                            {
                                //获取 public class
                                int classPosition = fileString.IndexOf("public", position);
                                // The first "public" after the annotation is taken as the class
                                // header and the first "{" after it as its end. Any @Scope in that
                                // span marks a file already processed, so running again adds
                                // nothing.
                                if (classPosition != -1)
                                {
                                    int bracePosition = fileString.IndexOf("{", classPosition);
                                    //去掉修改过的
                                    if (bracePosition != -1 && fileString.Substring(position,bracePosition-position).IndexOf("@Scope") == -1)
                                    {
                                        //获取原class的信息
                                        String srcClass = fileString.Substring(classPosition, bracePosition - classPosition);

                                        //获取需要插入的class信息：class 后的类名，不含修饰符、extends、implements
                                        String tarClass = srcClass.Substring(srcClass.IndexOf("class") + 5).Trim().Split(' ', '\t', '\r', '\n', '<')[0];

                                        //获取serviceName
                                        tarClass = tarClass.Substring(0, 1).ToLower() + tarClass.Substring(1);

                                        //修改文件信息
                                        String packageClass = "@Scope(\"prototype\")\n@Service(\"" + tarClass + "\")\n" + srcClass;
                                        // Example: "public class OrderAction extends Base " yields
                                        // "OrderAction", then the service name "orderAction".
                                        // Every copy of that header text gets the annotations.
                                        fileString = fileString.Replace(srcClass, packageClass);
                                        // A file with no "import" text gets the annotations but no
                                        // import lines.
                                        int importPosition = fileString.IndexOf("import");
                                        if (importPosition != -1)
                                        {
                                            fileString = fileString.Substring(0, importPosition) + "import org.springframework.context.annotation.Scope;\n"
                                                + "import org.springframework.stereotype.Service;\n"
                                                + fileString.Substring(importPosition);
                                        }
                                        //写入文件
                                        fileBytes = Encoding.GetEncoding("ISO-8859-1").GetBytes(fileString);
                                        // The read stream is closed before reopening the file for
                                        // writing. The new text only adds characters, so writing
                                        // from the start covers every old byte.
                                        fs.Close();
                                        fs = File.OpenWrite(file);
                                        fs.Write(fileBytes, 0, fileBytes.Length);
                                        fs.Flush();
                                        //存储被修改过的文件
                                        resultListBox.Items.Add(file.Replace(projectPath,""));
                                        
                                    }
                                }
                            }
                        }
                    // Closes files that matched no rule. A rewritten file's stream was reopened
                    // for writing and is closed here too.
                    fs.Close();
                }
                    catch (Exception e)
                    {
                        // Reports the failing file and moves on to the next entry.
                        MessageBox.Show(e.Message, "错误提示");
                        continue;
                    }

            }
        }
    }



    /// <summary>
    /// 选择路径
    /// </summary>
    private void pathBtn_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
        // The dialog opens at the folder now in the text box.
        folderBrowserDialog.SelectedPath = sourcePathText.Text;
        if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
        {
            sourcePathText.Text = folderBrowserDialog.SelectedPath;
        }
    }

    private void packageBtn_Click(object sender, EventArgs e)
    {
        
        string sourcePath = sourcePathText.Text;
        // An empty box is rejected before any folder is read.
        if (sourcePath.Equals("")==false && sourcePath !=null)
        {
                //清空结果集
                resultListBox.Items.Clear();
                projectPath = sourcePath;
                try
                {
                    // Only the WebApp subfolder is searched, not the whole project.
                    doReplace(sourcePath+Path.DirectorySeparatorChar+"WebApp");
                    // Shown even when no file was changed; the list then stays empty.
                    MessageBox.Show("添加完毕！", "成功提示");               
                }
                catch (Exception ex)
                {
                    //路径下没有 WebApp 等无法列出目录时提示错误
                    MessageBox.Show(ex.Message, "错误提示");
                }
            
        }
        else
        {
            MessageBox.Show("路径有误！", "错误提示");
        }
    }

        /// <summary>
        /// Bound to the panel's Paint event; it adds no drawing.
        /// </summary>
        private void MainPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void sourcePathLabel_Click(object sender, EventArgs e)
        {

        }
    }
}
