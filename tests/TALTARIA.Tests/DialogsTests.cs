/*
 * Drives four intake dialogs the way their callers open them: each test builds its input (a
 * question tree, uploaded files or form properties), opens the dialog, fills controls found by
 * name in the callback passed with the expected DialogResult, and then checks the returned result,
 * the grid rows, or the files and messages left behind. Uploads and downloads go through
 * AcceptArchiveServiceProxy and are read back by serial number. The message lists returned by each
 * modal run are compared exactly, so an extra or missing popup fails the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Config;
using TALTARIA.Dialogs;
using TALTARIA.Dialogs.AppleIssue;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.ServiceProxy.Business;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// The intake order's own dialogs, opened as their callers open them.
    /// </summary>
    public class DialogsTests : ClientTestBase
    {
        /// <summary>
        /// The phrase is the id plus a question mark; with no answers passed the list is empty, as
        /// for the free-text and integer types below.
        /// </summary>
        private static GSXRestAPI_PartnerResponseQuestion Question(string id, string type, params GSXRestAPI_PartnerResponseAnswer[] answers)
        {
            return new GSXRestAPI_PartnerResponseQuestion { questionId = id, questionPhrase = id + "?", answerType = type, answers = answers.ToList() };
        }

        [Fact]
        public void AppleIssueRun_AsksEachQuestionAndItsFollowUps_IntoRepairTemplates()
        {
            // One template T1 with one tree TR1 holding four root questions: Q1 (radio) whose
            // answer A2 leads to follow-up Q2, Q3 (checklist A3/A4), Q4 (integer), and Q5 whose
            // answers B1 and B2 each lead to one follow-up, Q6 and Q7.
            var questions = new GSXRestAPI_FetchQuestionsResponseInfo
            {
                questionDetails = new[]
                {
                    new GSXRestAPI_PartnerResponseQuestionDetails { templateId = "T1", trees = new[] { new GSXRestAPI_PartnerResponseTree { treeId = "TR1", questions = new[]
                    {
                        Question("Q1", "RAD", new GSXRestAPI_PartnerResponseAnswer { answerId = "A1", answerPhrase = "屏幕" },
                            new GSXRestAPI_PartnerResponseAnswer { answerId = "A2", answerPhrase = "电池", questions = new List<GSXRestAPI_PartnerResponseQuestion> { Question("Q2", "FFB") } }),
                        Question("Q3", "DPD", new GSXRestAPI_PartnerResponseAnswer { answerId = "A3", answerPhrase = "是" }, new GSXRestAPI_PartnerResponseAnswer { answerId = "A4", answerPhrase = "否" }),
                        Question("Q4", "INT"),
                        Question("Q5", "BBX", new GSXRestAPI_PartnerResponseAnswer { answerId = "B1", questions = new List<GSXRestAPI_PartnerResponseQuestion> { Question("Q6", "INT") } },
                            new GSXRestAPI_PartnerResponseAnswer { answerId = "B2", questions = new List<GSXRestAPI_PartnerResponseQuestion> { Question("Q7", "INT") } })
                    } } } }
                }
            };
            // Item2 carries the repair templates built from the answers; Item1 is not checked
            // here.
            System.Tuple<string, List<GSXRestAPI_RepairTemplate>> result = null;
            // Each dialog the run opens is answered by its type: the radio form picks the A2
            // phrase, the FFB form gets free text, the checklist ticks its second item (A4), and
            // every other form, including the BBX one, gets "3" in textBox1 before button1
            // confirms it.
            List<string> messages = Modal(() => result = new AppleIssueRun().Run(questions), DialogResult.OK, dialog =>
            {
                if (dialog is RAD_Form)
                    Get<FlowLayoutPanel>(dialog, "panel1").Controls.OfType<RadioButton>().Single(r => r.Text == "电池").Checked = true;
                else if (dialog is FFB_Form)
                    Get<TextBox>(dialog, "textBox1").Text = "不充电";
                else if (dialog is DPD_Form)
                    Get<CheckedListBox>(dialog, "checkedListBox1").SetItemChecked(1, true);
                else
                    Get<TextBox>(dialog, "textBox1").Text = "3";
                Get<Button>(dialog, "button1").PerformClick();
            });
            // The only message expected is the one shown when the whole run completes.
            Assert.Equal(new[] { "完成" }, messages);
            // Only one template and one tree are expected, and follow-ups are nested under their
            // answer, so the top level keeps the four root questions in tree order.
            List<GSXRestAPI_RepairQuestionReq> asked = result.Item2.Single().trees.Single().questions.ToList();
            Assert.Equal(new[] { "Q1", "Q3", "Q4", "Q5" }, asked.Select(q => q.questionId));
            // Q5 yields a single answer that carries both follow-ups, Q6 and Q7, although in the
            // tree they hang off B1 and B2 separately.
            Assert.Equal(new[] { "Q6", "Q7" }, asked[3].answers.Single().questions.Select(q => q.questionId));
            GSXRestAPI_Answer battery = asked[0].answers.Single();
            Assert.Equal("A2", battery.answerId);
            // The text typed into the FFB dialog comes back as the phrase of Q2's only answer,
            // nested under A2.
            Assert.Equal("不充电", battery.questions.Single().answers.Single().answerPhrase);
            // Ticking index 1 of the checklist selects A4, the second answer, and only that one is
            // recorded.
            Assert.Equal("A4", asked[1].answers.Single().answerId);
            Assert.Equal("3", asked[2].answers.Single().answerPhrase);
        }

        [Fact]
        public void AcceptFileDownLoadView_ListsTheOrdersFiles_AndKeepsThemInTheTempFolder()
        {
            // Two files go under serial SO1 and one under SO2, so the listing below can show that
            // it filters by serial.
            new AcceptArchiveServiceProxy().UploadAcceptFileList(new[]
            {
                new FileUploadData { FileName = "发票.txt", SerialNo = "SO1", FileData = new byte[] { 1, 2 }, FileSize = 2 },
                new FileUploadData { FileName = "保卡.txt", SerialNo = "SO1", FileData = new byte[] { 3 }, FileSize = 1 },
                new FileUploadData { FileName = "别的.txt", SerialNo = "SO2", FileData = new byte[] { 4 }, FileSize = 1 }
            }, "admin", 1);
            AcceptFileDownLoadView view = new AcceptFileDownLoadView { SerialNo = "SO1", PressNo = "P1", AcceptNodeID = 1 };
            DataGridView grid = null;
            // The dialog is closed with Cancel once the grid reference is taken; the rows are read
            // afterwards from that reference.
            Modal(() => view.ShowDialog(), DialogResult.Cancel, dialog => grid = Get<DataGridView>(dialog, "dataGridView1"));
            // Only SO1's two files appear, in upload order; the SO2 file is left out.
            Assert.Equal(new[] { "发票.txt", "保卡.txt" }, Rows(grid).Select(r => r.Cells["FileName"].Value));
            // Opening the view writes each listed file into the client temp folder under its own
            // name, so the first file's two bytes can be read back there.
            Assert.Equal(new byte[] { 1, 2 }, File.ReadAllBytes(Path.Combine(ClientConfig.Instance().TempFolder, "发票.txt")));
        }

        [Fact]
        public void ExcelImportView_WritesTheTemplate_AndShowsWhyItIsNotOpened()
        {
            // The title is also the prefix of the template file name matched below.
            ExcelImportView view = Show(new ExcelImportView { Title = "退机变更", ExcelColumnTitles = new[] { "串号", "备注" } });
            // One second is taken off so a file written in the same second still passes the
            // write-time check despite timestamp resolution.
            DateTime start = DateTime.Now.AddSeconds(-1);
            // Opening it (Process.Start) fails under Mono; its message is shown instead.
            Assert.Single(Modal(() => Click(view, "btnTemplate")));
            // Older files with the same prefix may remain from earlier runs; the predicate form of
            // Assert.Single requires exactly one written since start.
            Assert.Single(Directory.GetFiles(ClientConfig.Instance().TempFolder, "退机变更*.xls"), f => File.GetLastWriteTime(f) >= start);
        }

        [Fact]
        public void KBBTestBillUploadForm_SendsTheChosenFiles_AndAsksForOneWhenNoneIsChosen()
        {
            // The serial number is the key the uploaded files are later downloaded by.
            KBBTestBillUploadForm form = new KBBTestBillUploadForm { KBBTestBill_ID = 7, KBBTestBill_SerialNo = "KBB7" };
            form.Show();
            // With no file path filled in, the click only shows this prompt and uploads nothing.
            Assert.Equal(new[] { "请选择要上传的文件!" }, Modal(() => Click(form, "btnUpload")));

            string file = Path.GetTempFileName();
            File.WriteAllText(file, "检测报告");
            // The same path goes into slots 1 and 4, so two uploads are expected, not one.
            Get<TextBox>(form, "txtFile1").Text = file;
            Get<TextBox>(form, "txtFile4").Text = file;
            Assert.Equal(new[] { "文件上传完毕！" }, Modal(() => Click(form, "btnUpload")));
            form.Dispose();
            // Both slots were sent as separate files under KBB7, hence a count of 2.
            Assert.Equal(2, new AcceptArchiveServiceProxy().DownloadFile("KBB7", "", 0).Count());
            File.Delete(file);
        }
    }
}
