/*
 * Drives the main window end to end against a MySQL server on localhost port 3306 that holds the
 * fsm_vinterpokalen database. It also uses PDF files that each test instance writes into its own
 * temporary folder. The constructor points the shared Settings.Default at that server and folder,
 * and it builds one-page PDFs whose page widths identify them, so merged output can be checked by
 * width alone. OpenCompetition and DropDown reach the state a user gets by opening the database
 * list and choosing the database. Sql changes rows directly, and each test that changes rows
 * restores them in a finally block.
 */
using FSManager2IndTAResult.Properties;
using MySqlConnector;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace FSManager2IndTAResult.Tests
{
    /// <summary>
    /// The main window's jobs against the FS Manager stand-in (stubs/fsmanager-db.sh) and PDFs made
    /// here in a temporary SwissTiming folder.
    /// </summary>
    public class FSManagerJobsTests : IDisposable
    {
        /// <summary>
        /// The tests expect this name in the window's database list, and Sql connects to this same
        /// database.
        /// </summary>
        const string Database = "fsm_vinterpokalen";
        /// <summary>
        /// The tests expect this single entry in the competition list. It is also the folder that
        /// holds the class PDFs and receives the XML and merged PDF output.
        /// </summary>
        const string Competition = "Vinterpokalen 2026";
        /// <summary>
        /// The eight PDF columns of a class: entries 0 and 1 cover the whole class, 2 to 4 the
        /// Short Program folder, and 5 to 7 the Free Skating folder.
        /// </summary>
        static readonly string[] PdfColumns = { "ProtocolHead", "Results", "SPResults", "SPJudges", "SPJD", "FSResults", "FSJudges", "FSJD" };
        /// <summary>
        /// These are the file stems after FSKX_. Entries 2 to 4 serve both segment folders, so
        /// SPResults and FSResults are both FSKX_SegmentResults.pdf, each in its own folder.
        /// </summary>
        static readonly string[] PdfNames = { "ProtocolHeadPage", "Results", "SegmentResults", "ISUPanelofJudgesandTechnicalPanel", "JudgesDetailsperSkater" };
        /// <summary>
        /// A fresh Guid for each instance keeps tests from sharing or deleting each other's files.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "swisstiming-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit creates a new instance for every test, so this runs before each one and resets any
        /// settings an earlier test changed.
        /// </summary>
        public FSManagerJobsTests()
        {
            Settings.Default.FSMServer = "localhost";
            Settings.Default.FSMPort = 3306;
            Settings.Default.FSMUsername = "fsm";
            Settings.Default.FSMPassword = "fsm-losen";
            Settings.Default.pathSwissTiming = folder;
            // Page i of every class's PDFs is 201 + i points wide, i in the grid's column order.
            foreach (var (name, hasSP) in new[] { ("Juniorer Damer", true), ("Ungdom Flickor", false), ("Synkro Juniorer", false) })
            {
                for (int i = 0; i < PdfColumns.Length; i++)
                {
                    // A class without a short program gets no SP files; the grid test expects null
                    // SP cells for it.
                    if (!hasSP && PdfColumns[i].StartsWith("SP"))
                        continue;
                    // For i = 0 or 1, combining with an empty string leaves the class folder
                    // itself. For example, i = 3 gives the class's Short Program folder.
                    var dir = Path.Combine(folder, Competition, "PDF", name, i < 2 ? "" : i < 5 ? "Short Program" : "Free Skating");
                    Directory.CreateDirectory(dir);
                    var pdf = new PdfDocument();
                    pdf.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(201 + i);
                    // The expression (i - 2) % 3 + 2 maps both 2,3,4 and 5,6,7 onto 2,3,4. For
                    // example, i = 6 writes Free
                    // Skating/FSKX_ISUPanelofJudgesandTechnicalPanel.pdf with a page 207 points
                    // wide.
                    pdf.Save(Path.Combine(dir, "FSKX_" + PdfNames[i < 2 ? i : (i - 2) % 3 + 2] + ".pdf"));
                }
            }
        }

        public void Dispose()
        {
            // The recursive delete also removes the XML and merged PDFs that the tests wrote into
            // the folder.
            Directory.Delete(folder, true);
        }

        static void DropDown(Form form)
        {
            // ComboBox.OnDropDown is protected, so reflection calls it to raise DropDown the way
            // opening the list would. The tests expect this alone to fill cbDatabase.
            typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Ui.Find<ComboBox>(form, "cbDatabase"), new object[] { EventArgs.Empty });
        }

        /// <summary>Shows the main window and chooses the stand-in's database, as a user would.</summary>
        static formFSManager2IndTAResult OpenCompetition()
        {
            var form = new formFSManager2IndTAResult();
            form.Show();
            // Expected to be null here, where a failed login gives Error, so every caller starts
            // from a connected window.
            Assert.Null(Ui.WithDialog(() =>
            {
                DropDown(form);
                // Setting SelectedItem raises the selection change that the tests rely on to load
                // the competition and the grid.
                Ui.Find<ComboBox>(form, "cbDatabase").SelectedItem = Database;
            }));
            return form;
        }

        static void Sql(string sql, params object[] values)
        {
            // Each call opens its own connection, separate from the window's, using the same login
            // the constructor puts in the settings. The using blocks close it even if
            // ExecuteNonQuery throws.
            using (var con = new MySqlConnection("Server=localhost;Port=3306;User ID=fsm;Password=fsm-losen;Database=" + Database))
            using (var cmd = new MySqlCommand(sql, con))
            {
                // Values bind by position, values[0] to @p0, values[1] to @p1 and so on, so the
                // SQL must name its parameters that way.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void DatabaseDropDownListsCompetitionDatabasesAndRecoversFromAFailedLogin()
        {
            using (var form = new formFSManager2IndTAResult())
            {
                form.Show();
                var databases = Ui.Find<ComboBox>(form, "cbDatabase");
                // The window is expected to read the login from Settings.Default on every
                // drop-down, so this change takes effect without reopening the window.
                Settings.Default.FSMPassword = "fel";
                Assert.Equal("Error", Ui.WithDialog(() => DropDown(form)));
                // A failed login must leave the list empty rather than partly filled.
                Assert.Empty(databases.Items);

                Settings.Default.FSMPassword = "fsm-losen";
                Assert.Null(Ui.WithDialog(() => DropDown(form)));
                var listed = databases.Items.Cast<string>().ToList();
                Assert.Contains(Database, listed);
                // Only competition databases are expected in the list, not the server's system
                // schemas.
                Assert.DoesNotContain("information_schema", listed);
                Assert.DoesNotContain("performance_schema", listed);
                Assert.DoesNotContain("mysql", listed);

                // The server drops the window's connection: the next try fails, the one after it
                // connects again.
                var conFSM = (MySqlConnection)typeof(formFSManager2IndTAResult).GetField("conFSM", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // ServerThread is the server's id for the window's session, so KILL ends that
                // session while the window still holds the connection object.
                Sql("KILL @p0", conFSM.ServerThread);
                Assert.Equal("Error", Ui.WithDialog(() => DropDown(form)));
                Assert.Null(Ui.WithDialog(() => DropDown(form)));
                Assert.Contains(Database, databases.Items.Cast<string>());
            }
        }

        [Fact]
        public void ChoosingTheDatabaseSelectsItsSingleCompetition()
        {
            using (var form = OpenCompetition())
            {
                var competitions = Ui.Find<ComboBox>(form, "cbCompetition");
                // The database holds a single competition, so the window is expected to select
                // index 0 itself and fill the grid with the constructor's three classes.
                Assert.Equal(new[] { Competition }, competitions.Items.Cast<string>());
                Assert.Equal(0, competitions.SelectedIndex);
                Assert.Equal(3, Ui.Find<DataGridView>(form, "DV").Rows.Count);
            }
        }

        [Fact]
        public void GridShowsOfficialStatesResultsAndPdfsAndGatesTheButtons()
        {
            using (var form = OpenCompetition())
            {
                var grid = Ui.Find<DataGridView>(form, "DV");
                var xml = Ui.Find<Button>(form, "btnXML");
                var pdf = Ui.Find<Button>(form, "btnPDF");
                // The id box is expected to show the chosen competition's code.
                Assert.Equal("4711", Ui.Find<TextBox>(form, "tbTavlingsId").Text);
                Assert.Equal(new[] { "Juniorer Damer", "Ungdom Flickor", "Synkro Juniorer" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Category"].Value));
                var junior = grid.Rows[0].Cells;
                var youth = grid.Rows[1].Cells;
                // Segment states appear as read from the database, and a class without a short
                // program has no SP state at all.
                Assert.Equal(1, junior["SPOfficial"].Value);
                Assert.Null(youth["SPOfficial"].Value);
                Assert.Equal(5, youth["FSOfficial"].Value);
                Assert.Equal(true, youth["Result"].Value);
                foreach (var column in new[] { "SPOfficial", "FSOfficial", "Result" })
                    Assert.Equal(Color.Green, youth[column].Style.BackColor);
                // Each PDF column holds 1 when its file exists, and the matching ...PDF column
                // holds the file's path.
                Assert.All(PdfColumns, c => Assert.Equal(1, junior[c].Value));
                Assert.EndsWith("FSKX_JudgesDetailsperSkater.pdf", junior["SPJDPDF"].Value.ToString());
                Assert.Null(youth["SPResults"].Value);
                Assert.True(xml.Enabled && pdf.Enabled);

                // Deleting the youth class's file for i = 7 must turn FSJD to 0 in red and disable
                // the PDF button, while the XML button stays enabled.
                File.Delete(Path.Combine(folder, Competition, "PDF", "Ungdom Flickor", "Free Skating", "FSKX_JudgesDetailsperSkater.pdf"));
                Ui.Find<Button>(form, "btnRefresh").PerformClick();
                Assert.Equal(0, grid.Rows[1].Cells["FSJD"].Value);
                Assert.Equal(Color.Red, grid.Rows[1].Cells["FSJD"].Style.BackColor);
                Assert.True(xml.Enabled);
                Assert.False(pdf.Enabled);

                // Changing segment 2's status from 5 to 3 is expected to show FSOfficial as 0 in
                // red on the junior row and to disable XML creation. The finally block puts 5
                // back.
                Sql("UPDATE segment SET Status = @p0 WHERE Id = @p1", 3, 2);
                try
                {
                    Ui.Find<Button>(form, "btnRefresh").PerformClick();
                    Assert.Equal(0, grid.Rows[0].Cells["FSOfficial"].Value);
                    Assert.Equal(Color.Red, grid.Rows[0].Cells["FSOfficial"].Style.BackColor);
                    Assert.False(xml.Enabled);
                }
                finally
                {
                    Sql("UPDATE segment SET Status = @p0 WHERE Id = @p1", 5, 2);
                }
            }
        }

        [Fact]
        public void CreateXmlWritesTheIndTAResultsImport()
        {
            using (var form = OpenCompetition())
            {
                // The file name joins the competition name with the id 4711.
                Assert.Equal("Fil skapad!", Ui.WithDialog(Ui.Find<Button>(form, "btnXML").PerformClick));
                var xdoc = XDocument.Load(Path.Combine(folder, Competition, "Singel_" + Competition + "_Resultat_4711.xml"));
                Assert.Equal("tavling/4711", xdoc.Root.Element("CompetitionHeader").Attribute("Id").Value);
                var classes = xdoc.Root.Element("ClassDisciplines").Elements("ClassDiscipline").ToList();
                Assert.Equal(new[] { "Juniorer Damer", "Ungdom Flickor", "Synkro Juniorer" }, classes.Select(c => c.Element("Class").Value));
                // This local helper flattens one Result into name|id|club|rank|score|segments,
                // with the segments as Name=TSS pairs, so each result compares as one string. Name
                // is trimmed first.
                string Describe(XElement r) => string.Join("|", r.Element("Name").Value.Trim(), r.Element("IdrottOnlineID").Value,
                    r.Element("Organization").Element("OrganizationName").Value, r.Element("TotalRank").Value, r.Element("TotalScore").Value,
                    string.Join(",", r.Element("Segments").Elements("Segment").Select(s => s.Element("Name").Value + "=" + s.Element("TSS").Value)));
                // The third junior entry has rank WD with an empty score and no segments, and it
                // is expected to follow the ranked entries.
                Assert.Equal(new[] { "Anna Berg|1001|Norrby KK|1|142.50|SP=50.20,FS=92.30", "Clara Ek|1002|Söderby KK|2|120.10|SP=44.00,FS=76.10", "Disa Lind|1003|Västby KK|WD||" },
                    classes[0].Element("Results").Elements("Result").Select(Describe));
                Assert.Equal("Ella Holm|1004|Söderby KK|1|61.40|FS=61.40", Describe(classes[1].Element("Results").Element("Result")));
                // A synchro team's id here is a text code rather than a number.
                Assert.Equal("Team Aurora|S01|Västby KK|1|130.00|FS=130.00", Describe(classes[2].Element("Results").Element("Result")));
            }
        }

        [Fact]
        public void CreateXmlNamesTheSkaterWithoutIFIdAndWritesNoFile()
        {
            // Renaming the IFId attribute in category 1's stored ResultXML leaves one skater
            // without an id. The finally block swaps the text back, which relies on it appearing
            // exactly once in that form.
            Sql("UPDATE category SET ResultXML = REPLACE(ResultXML, @p0, @p1) WHERE Id = @p2", "IFId=\"1002\"", "NoId=\"1002\"", 1);
            try
            {
                using (var form = OpenCompetition())
                {
                    string message = null;
                    // Mono's message box draws its text itself and keeps it in msgbox_text.
                    var caption = Ui.WithDialog(Ui.Find<Button>(form, "btnXML").PerformClick, f =>
                    {
                        message = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        f.Close();
                    });
                    Assert.Equal("Error", caption);
                    // The message is expected to name the skater whose id is missing.
                    Assert.Contains("IdrottOnlineID Saknas för:Clara Ek", message);
                    // No XML file may be written at all when an id is missing.
                    Assert.Empty(Directory.GetFiles(Path.Combine(folder, Competition), "*.xml"));
                }
            }
            finally
            {
                Sql("UPDATE category SET ResultXML = REPLACE(ResultXML, @p0, @p1) WHERE Id = @p2", "NoId=\"1002\"", "IFId=\"1002\"", 1);
            }
        }

        [Fact]
        public void CreatePdfMergesEachClassInOrder()
        {
            using (var form = OpenCompetition())
            {
                // Each class's files are expected to be merged in grid column order, so the page
                // widths of a merged file run upward from 201.
                Assert.Equal("PDF Filer skapade!", Ui.WithDialog(Ui.Find<Button>(form, "btnPDF").PerformClick));
                double[] Widths(string name)
                {
                    // The output name is Resultat- plus the class name with spaces turned into
                    // underscores.
                    var pdf = PdfReader.Open(Path.Combine(folder, Competition, "Resultat-" + name + ".pdf"), PdfDocumentOpenMode.Import);
                    return pdf.Pages.Cast<PdfPage>().Select(p => p.Width.Point).ToArray();
                }
                Assert.Equal(new double[] { 201, 202, 203, 204, 205, 206, 207, 208 }, Widths("Juniorer_Damer"));
                // The youth class has no short program files, so widths 203 to 205 are absent.
                Assert.Equal(new double[] { 201, 202, 206, 207, 208 }, Widths("Ungdom_Flickor"));
                // Three files are expected, one per class, including the synchro class whose
                // widths go unchecked.
                Assert.Equal(3, Directory.GetFiles(Path.Combine(folder, Competition), "Resultat-*.pdf").Length);
            }
        }

        [Fact]
        public void OpenIndTAIsEnabledOnlyWhileTheIdBoxHoldsAnId()
        {
            using (var form = new formFSManager2IndTAResult())
            {
                form.Show();
                var id = Ui.Find<TextBox>(form, "tbTavlingsId");
                var upload = Ui.Find<Button>(form, "btnUpload");
                // Setting Text in code is enough, so the window is expected to react to
                // TextChanged.
                id.Text = "4711";
                Assert.True(upload.Enabled);
                Assert.Equal(SystemColors.Window, id.BackColor);
                // A lone space counts as no id: the button turns off and the box turns red.
                id.Text = " ";
                Assert.False(upload.Enabled);
                Assert.Equal(Color.Red, id.BackColor);
            }
        }
    }
}
