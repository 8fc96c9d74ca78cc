/*
 * Lists the databases on a MySQL server, the competitions in a chosen database and, for each class
 * of the chosen competition, one grid row showing the official flags, the stored result XML and
 * which protocol PDFs exist on disk. Control runs in a fixed order: opening the database drop-down
 * connects and fills it, choosing a database fills the competition list, and choosing a
 * competition (or pressing refresh) fills the grid and enables the XML and PDF buttons unless a
 * check turns them off. The XML button turns the result XML stored in every row into one import
 * file, and the PDF button joins each row's found PDFs into one file per class. Every query runs
 * on the single connection held in conFSM, so the database drop-down must succeed before the other
 * steps can work.
 */
using AboutBox;
using FSManager2IndTAResult.Properties;
using MySqlConnector;
using NLog;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace FSManager2IndTAResult
{
    public partial class formFSManager2IndTAResult : Form
    {
        /// <summary>
        /// NLog logger shared by all instances and named after this class.
        /// </summary>
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Null until the database drop-down is first opened; the later handlers use it as it is
        /// and do not reconnect.
        /// </summary>
        MySqlConnection conFSM;

        public formFSManager2IndTAResult()
        {
            InitializeComponent();
            // The item stays hidden unless the check below finds a newer version; any failure,
            // such as no network or a bad UpdateURL, lands in the empty catch and leaves it
            // hidden.
            uppdateringFinnsToolStripMenuItem.Visible = false;
            try
            {
                using (var client = new HttpClient())
                {
                    // Reading .Result waits synchronously, so the constructor does not return
                    // until the version text arrives or the request fails.
                    var myContent = client.GetStringAsync(Settings.Default.UpdateURL + "FSManager2IndTAResult.version").Result;
                    var actualVersion = Assembly.GetExecutingAssembly().GetName().Version;
                    var currentVersion = actualVersion.ToString();
                    Version latestVersion;
                    uppdateringFinnsToolStripMenuItem.Visible = Version.TryParse(myContent.Trim(), out latestVersion)
                        ? actualVersion < latestVersion
                        : currentVersion.CompareTo(myContent) < 0;
                }
            }
            catch (Exception) { }
        }

        private void inställningarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logger.Trace("inställningarToolStripMenuItem_Click");
            // The dialog is modal, and the using block disposes it once it closes.
            using (var optionForm = new formOptions())
                optionForm.ShowDialog();
        }

        private void avslutaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logger.Trace("avslutaToolStripMenuItem_Click");
            Close();
        }

        private void cbDatabase_DropDown(object sender, EventArgs e)
        {
            Logger.Trace("cbDatabase_DropDown");
            try
            {
                // Update repaints the status strip at once; the connect and the query below run on
                // the UI thread and would otherwise hold back the repaint until the handler
                // returns.
                toolStripStatusLabel1.Text = "Försöker ansluta till FS Manager server: " + Settings.Default.FSMServer;
                statusStrip1.Update();
                // The connection is opened once and then reused by every later query. A connection
                // that is not open (the first attempt failed, or the server dropped it) is made
                // anew from the current settings; once open, settings changed in the options dialog
                // take effect only after the form is restarted.
                if (conFSM?.State != System.Data.ConnectionState.Open)
                {
                    // No database is named here, so "show databases" works on the bare login and
                    // cbDatabase_SelectedIndexChanged picks the database later.
                    var connString = new MySqlConnectionStringBuilder
                    {
                        Server = Settings.Default.FSMServer,
                        Port = (uint)Settings.Default.FSMPort,
                        UserID = Settings.Default.FSMUsername,
                        Password = Settings.Default.FSMPassword
                    };
                    conFSM = new MySqlConnection(connString.ToString());
                    Logger.Debug("Ansluter till FS Manager server {server}", connString.Server);
                    conFSM.Open();
                }

                // The list is rebuilt from scratch each time the drop-down opens, so newly created
                // databases appear without a restart.
                using (var cmd = new MySqlCommand("show databases", conFSM))
                using (var reader = cmd.ExecuteReader())
                {
                    cbDatabase.Items.Clear();
                    while (reader.Read())
                    {
                        var database = reader.GetString(0);
                        // The three MySQL system schemas are left out, so only the remaining
                        // databases are offered.
                        if ((database == "information_schema") || (database == "performance_schema") || (database == "mysql"))
                        {
                            continue;
                        }
                        cbDatabase.Items.Add(database);
                    }
                    // The reader is closed before the shared connection is used again, since a
                    // MySQL connection carries one open reader at a time.
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Fel vid laddning av FSManager databas");
                MessageBox.Show("Fel vid laddning av FSManager databas\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether the connect succeeded or not, so the status text never stays
                // behind.
                toolStripStatusLabel1.Text = string.Empty;
            }
        }

        private void cbDatabase_SelectedIndexChanged(object sender, EventArgs e)
        {
            Logger.Trace("cbDatabase_SelectedIndexChanged");
            try
            {
                toolStripStatusLabel1.Text = "Hämtar tävlingar från databas: " + cbDatabase.Text;
                statusStrip1.Update();
                // Switches the default database of the shared connection, so unqualified table
                // names here and in the resource queries used later refer to the chosen database.
                conFSM.ChangeDatabase(cbDatabase.Text);
                using (var cmd = new MySqlCommand("SELECT comp.Name FROM competition comp", conFSM))
                using (var reader = cmd.ExecuteReader())
                {
                    // Clearing the competitions, the id, the grid and both buttons drops every
                    // value left from the previous database before the new list loads.
                    cbCompetition.Items.Clear();
                    tbTavlingsId.Text = string.Empty;
                    DV.Rows.Clear();
                    btnXML.Enabled = false;
                    btnPDF.Enabled = false;
                    while (reader.Read())
                    {
                        // A NULL name becomes an empty entry; the trimmed text is what later goes
                        // into @CompName and into folder and file names.
                        var competition = getDBString(reader, "Name", string.Empty);
                        cbCompetition.Items.Add(competition.Trim());
                        Logger.Debug("Listar tävling {competition}", new { competition });
                    }
                    reader.Close();
                    // With exactly one competition it is selected at once, which raises
                    // cbCompetition_SelectedIndexChanged and fills the grid without a further
                    // click.
                    if (cbCompetition.Items.Count == 1)
                        cbCompetition.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Fel vid laddning av tävlingar från databas");
                MessageBox.Show("Fel vid laddning av tävlingar från databas\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                toolStripStatusLabel1.Text = string.Empty;
            }
        }


        /// <summary>
        /// Also wired to the refresh button, so pressing it reloads the selected competition; each
        /// row from SQL_GetResultStatus becomes one grid row, one per class.
        /// </summary>
        private void cbCompetition_SelectedIndexChanged(object sender, EventArgs e)
        {
            Logger.Trace("cbCompetition_SelectedIndexChanged");
            try
            {
                Logger.Debug("Laddar tävling:" + cbDatabase.Text);
                toolStripStatusLabel1.Text = "Hämtar tävling från databas: " + cbDatabase.Text;
                statusStrip1.Update();

                using (var cmd = new MySqlCommand(Resources.SQL_GetResultStatus, conFSM))
                {
                    // The competition name is bound as a parameter rather than placed into the SQL
                    // text.
                    cmd.Parameters.AddWithValue("@CompName", cbCompetition.Text);

                    tbTavlingsId.Text = string.Empty;
                    DV.Rows.Clear();
                    // Both buttons start enabled and are turned off by any row that fails a check
                    // below or by any missing PDF in locatePDFs, so they stay on only when every
                    // row passes.
                    btnXML.Enabled = true;
                    btnPDF.Enabled = true;

                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Appending "//" guarantees Split('/') yields at least three parts, so
                            // index 1 never throws: "ABC/123" gives "123", while "ABC" or an empty
                            // code gives "". Each row overwrites the box, so the last row's id is
                            // the one kept.
                            var CompetitionInfo = getDBString(reader, "CompetitionCode", string.Empty) + "//";
                            tbTavlingsId.Text = CompetitionInfo.Split('/')[1];

                            var rowIndex = DV.Rows.Add();
                            var r = DV.Rows[rowIndex];

                            // Copies each column's tooltip onto the cell, so hovering any cell
                            // explains its column.
                            for (int j = 0; j < DV.ColumnCount; j++)
                            {
                                r.Cells[j].ToolTipText = DV.Columns[j].ToolTipText;
                            }

                            r.Cells["Category"].Value = getDBString(reader, "Class", string.Empty);
                            // A NULL SPOfficial defaults to 6 and a NULL FSOfficial to 0; the
                            // value 6 is what the checks below treat as a class with only one
                            // program.
                            r.Cells["SPOfficial"].Value = getDBint(reader, "SPOfficial", 6);
                            r.Cells["FSOfficial"].Value = getDBint(reader, "FSOfficial", 0);
                            // True when XMLMessage holds any text; NULL and empty both count as no
                            // result.
                            r.Cells["Result"].Value = getDBString(reader, "XMLMessage", string.Empty) != string.Empty;
                            r.Cells["ResultXML"].Value = getDBString(reader, "XMLMessage", string.Empty);

                            // Color
                            // SPOfficial Official = 5 or "" if only one program
                            if (getDBint(reader, "SPOfficial", 6) == 0)
                            {
                                r.Cells["SPOfficial"].Style.BackColor = Color.Red;
                            }
                            // Any SPOfficial value other than 0, 5 or 6 keeps its number and the
                            // default color.
                            if (getDBint(reader, "SPOfficial", 6) == 5)
                            {
                                // 5 is replaced by 1 before the checks below, so only a stored 0
                                // blocks the XML file.
                                r.Cells["SPOfficial"].Value = 1;
                                r.Cells["SPOfficial"].Style.BackColor = Color.Green;
                            }
                            if (getDBint(reader, "SPOfficial", 6) == 6)
                            {
                                // Null leaves the cell empty for a class without a short program;
                                // green shows that it does not block.
                                r.Cells["SPOfficial"].Value = null;
                                r.Cells["SPOfficial"].Style.BackColor = Color.Green;
                            }
                            // Compared as text, so any FSOfficial value except 0 turns green, e.g.
                            // 5 is green and 0 is red.
                            r.Cells["FSOfficial"].Style.BackColor = r.Cells["FSOfficial"].Value.ToString() == "0" ? Color.Red : Color.Green;
                            // Boolean.ToString yields "False" or "True", so this matches the flag
                            // set from XMLMessage.
                            r.Cells["Result"].Style.BackColor = r.Cells["Result"].Value.ToString() == "False" ? Color.Red : Color.Green;

                            // If SP Offical is 0 or FS Offical is 0 then XML creation not possible
                            if ((r.Cells["SPOfficial"].Value != null) && ((int)r.Cells["SPOfficial"].Value == 0))
                            {
                                btnXML.Enabled = false;
                            }
                            // Both casts hold: the FS cell always holds an int from getDBint and
                            // the Result cell a bool.
                            if (((int)r.Cells["FSOfficial"].Value == 0) || !(bool)r.Cells["Result"].Value)
                            {
                                btnXML.Enabled = false;
                            }

                            // Folder is <pathSwissTiming>\<competition>\PDF\<class> with invalid
                            // file name characters removed, e.g. competition "Cup: Vår" and class
                            // "Ungdom A/B" give ...\Cup Vår\PDF\Ungdom AB.
                            var competitionFolder = Path.Combine(Settings.Default.pathSwissTiming, makeValidFileName(cbCompetition.Text, "") + @"\PDF\" + makeValidFileName(getDBString(reader, "Class", string.Empty), ""));
                            var colname = "ProtocolHead";
                            var filename = "FSK*_ProtocolHeadPage.pdf";
                            // Each call marks one check column and stores the first matching path
                            // in the hidden column of the same name plus "PDF".
                            locatePDFs(r, competitionFolder, colname, filename);                            
                            colname = "Results";
                            filename = "FSK*_Results.pdf";
                            locatePDFs(r, competitionFolder, colname, filename);                            

                            // An empty SPFolder means the class has only a free program; the SP
                            // columns are then blank and green, and their hidden PDF cells stay
                            // null, so mergePDF skips them.
                            if (getDBString(reader, "SPFolder", "") != string.Empty)     // SP program
                            {
                                var SPFolder = Path.Combine(competitionFolder, getDBString(reader, "SPFolder", ""));
                                colname = "SPResults";
                                filename = "FSK*_SegmentResults.pdf";
                                locatePDFs(r, SPFolder, colname, filename);
                                colname = "SPJudges";
                                filename = "FSK*_ISUPanelofJudgesandTechnicalPanel.pdf";
                                locatePDFs(r, SPFolder, colname, filename);
                                colname = "SPJD";
                                filename = "FSK*_JudgesDetailsperSkater.pdf";
                                locatePDFs(r, SPFolder, colname, filename);
                            
                            }
                            else
                            {
                                r.Cells["SPResults"].Value = null;
                                r.Cells["SPResults"].Style.BackColor = Color.Green;
                                r.Cells["SPJudges"].Value = null;
                                r.Cells["SPJudges"].Style.BackColor = Color.Green;
                                r.Cells["SPJD"].Value = null;
                                r.Cells["SPJD"].Style.BackColor = Color.Green;
                            }
                            // Path.Combine with an empty FSFolder returns the class folder itself,
                            // so the FS files are then searched there.
                            var FSFolder = Path.Combine(competitionFolder, getDBString(reader, "FSFolder", ""));
                            colname = "FSResults";
                            filename = "FSK*_SegmentResults.pdf";
                            locatePDFs(r, FSFolder, colname, filename);
                            colname = "FSJudges";
                            filename = "FSK*_ISUPanelofJudgesandTechnicalPanel.pdf";
                            locatePDFs(r, FSFolder, colname, filename);
                            colname = "FSJD";
                            filename = "FSK*_JudgesDetailsperSkater.pdf";
                            locatePDFs(r, FSFolder, colname, filename);                            
                         }
                        reader.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Fel vid laddning av tävling");
                MessageBox.Show("Fel vid laddning av tävling\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                toolStripStatusLabel1.Text = string.Empty;
            }
        }

        /// <summary>
        /// The cell is first set to 0 and red and becomes 1 and green only when the folder exists
        /// and a file matches the wildcard pattern; a missing folder or no match turns off the PDF
        /// button for the whole competition.
        /// </summary>
        private void locatePDFs(DataGridViewRow r, string basePath, string colName, string filename)
        {
            r.Cells[colName].Value = 0;
            r.Cells[colName].Style.BackColor = Color.Red;

            if (Directory.Exists(basePath))
            {
                Logger.Trace("LocatePDF {file}", new { basePath, colName, filename });
                // When several files match, the first path that Directory.GetFiles returns is
                // kept.
                var files = Directory.GetFiles(basePath, filename);
                if (files.Length > 0)        // There are files located
                {
                    r.Cells[colName].Value = 1;
                    r.Cells[colName].Style.BackColor = Color.Green;
                    // The hidden column name is formed by suffix, e.g. "SPJD" becomes "SPJDPDF",
                    // so every check column needs a matching hidden column.
                    r.Cells[colName + "PDF"].Value = files[0];
                    return;
                }
                btnPDF.Enabled = false;
                return;
            }
            // Only a missing folder is logged; a folder without matching files just disables the
            // button.
            Logger.Error("Saknar sökväg {basepath}", basePath);
            btnPDF.Enabled = false;
        }

        /// <summary>
        /// Builds one IndTAEntriesImport document with a header id of "tavling/" plus the
        /// competition id and one ClassDiscipline per grid row; any exception aborts the whole
        /// file, and the catch below shows it, so nothing is saved.
        /// </summary>
        private void btnXML_Click(object sender, EventArgs e)
        {
            Logger.Trace("btnXML_Click");
            try
            {
                XDocument xdoc = new XDocument(
                    new XDeclaration("1.0", "utf-8", "yes"),
                    new XElement("IndTAEntriesImport",
                        new XElement("CompetitionHeader",
                              new XAttribute("Id", "tavling/" + tbTavlingsId.Text)),
                         new XElement("ClassDisciplines")));

                for (int rw = 0; rw < DV.Rows.Count; rw++)
                {
                    Logger.Debug("Datagrid rad:" + rw);

                    // The hidden ResultXML cell holds the XMLMessage text; text that is not
                    // well-formed XML makes Parse throw into the outer catch.
                    XDocument xdoc_result = XDocument.Parse(DV.Rows[rw].Cells["ResultXML"].Value.ToString());
                    var linqResultsElements = new XElement("Results");
                    // The same ClassDisciplines element is found on every pass, so all classes end
                    // up under it in grid order.
                    var classdisciplines = xdoc.Element("IndTAEntriesImport").Elements("ClassDisciplines").FirstOrDefault();

                    // Expects OdfBody, Competition and Result elements; a missing OdfBody or
                    // Competition element throws, while a Result without a Competitor is skipped
                    // below.
                    foreach (XElement xnResult in xdoc_result.Element("OdfBody").Element("Competition").Elements("Result"))
                    {
                        XElement xnCompetitor = xnResult.Element("Competitor");
                        if (xnCompetitor != null)
                        {
                            var skaterOrTeamName = string.Empty;
                            var skaterOrTeamSurName = string.Empty;
                            var IOfId = string.Empty;
                            // "???" stays when no club row is found or when the competitor has no
                            // Description or Composition.
                            var clubName = "???";
                            var rank = string.Empty;
                            var result = string.Empty;
                            var linqSegmentsElements = new XElement("Segments");

                            var competitorType = xnCompetitor.Attribute("Type");
                            // Only Type "T" counts as a team; a missing Type or any other value
                            // goes down the single-skater path.
                            if (competitorType != null && competitorType.Value == "T")    // Team
                            {
                                var TeamDescription = xnCompetitor.Element("Description");
                                if (TeamDescription != null)
                                {
                                    skaterOrTeamName = TeamDescription.Attribute("TeamName").Value;
                                    IOfId = TeamDescription.Attribute("IFId").Value;

                                    // Team clubs come from SQL_GetSyncroClub keyed on the team's
                                    // IFId; when several rows match, the last one read wins.
                                    using (var cmd2 = new MySqlCommand(Resources.SQL_GetSyncroClub, conFSM))
                                    {
                                        cmd2.Parameters.AddWithValue("@FederationID", IOfId);
                                        using (var reader = cmd2.ExecuteReader())
                                        {
                                            while (reader.Read())
                                            {
                                                clubName = getDBString(reader, "Name", string.Empty);
                                            }
                                            reader.Close();
                                        }
                                    }
                                }
                            }
                            else        // Singel
                            {
                                var AthleteComposition = xnCompetitor.Element("Composition");
                                if (AthleteComposition != null)
                                {
                                    skaterOrTeamName = AthleteComposition.Element("Athlete")
                                                            .Element("Description")
                                                            .Attribute("GivenName").Value;
                                    skaterOrTeamSurName = AthleteComposition.Element("Athlete")
                                                            .Element("Description")
                                                            .Attribute("FamilyName").Value;

                                    try
                                    {
                                        // A missing IFId attribute makes .Value throw; the rethrow
                                        // below adds the skater's name, so the message box says
                                        // who lacks the id and no file is written.
                                        IOfId = AthleteComposition.Element("Athlete")
                                                            .Element("Description")
                                                            .Attribute("IFId").Value;
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new Exception("IdrottOnlineID Saknas för:" + skaterOrTeamName + " " + skaterOrTeamSurName + "\n\nXML fil kan inte skapas!", ex);
                                    }
                                    // Single skaters' clubs come from SQL_GetClub; when several
                                    // rows match, the last one read wins.
                                    using (var cmd2 = new MySqlCommand(Resources.SQL_GetClub, conFSM))
                                    {
                                        cmd2.Parameters.AddWithValue("@FederationID", IOfId);
                                        using (var reader = cmd2.ExecuteReader())
                                        {
                                            while (reader.Read())
                                            {
                                                clubName = getDBString(reader, "Name", string.Empty);
                                            }
                                            reader.Close();
                                        }
                                    }
                                }
                            }

                            // DEFINE RESULTS
                            rank = getXElementAttribute(xnResult, "Rank", "WD");
                            // A missing Rank becomes "WD" and a missing Result an empty score.
                            result = getXElementAttribute(xnResult, "Result", string.Empty);

                            // Two separate Segment elements collect the short and the free program
                            // so they can be added in a fixed order, SP before FS.
                            var linqSegmentSPElements = new XElement("Segment");
                            var linqSegmentFSElements = new XElement("Segment");

                            // WD skaters get no segments and an empty total score.
                            if (rank != "WD")   // WD - 00U - DNS
                            {
                                foreach (XElement xn_level3 in xnResult.Element("ResultItems").Elements("ResultItem"))
                                {
                                    // A Unit containing "FNL" is taken as the free program and
                                    // every other item as the short program; TSS is added only
                                    // when the nested Result element carries a Result attribute.
                                    if (xn_level3.Attribute("Unit").Value.Contains("FNL"))
                                    {
                                        linqSegmentFSElements.Add(new XElement("Name", "FS"));
                                        if (xn_level3.Element("Result").Attribute("Result") != null)
                                        {
                                            linqSegmentFSElements.Add(new XElement("TSS", xn_level3.Element("Result").Attribute("Result").Value));
                                        }
                                    }
                                    else
                                    {
                                        linqSegmentSPElements.Add(new XElement("Name", "SP"));
                                        if (xn_level3.Element("Result").Attribute("Result") != null)
                                        {
                                            linqSegmentSPElements.Add(new XElement("TSS", xn_level3.Element("Result").Attribute("Result").Value));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                result = string.Empty;    // WD - 00U - DNS
                            }
                            // Empty segments are left out, e.g. a class with only a free program
                            // yields a single FS Segment.
                            if (linqSegmentSPElements.HasElements)
                            {
                                linqSegmentsElements.Add(linqSegmentSPElements);
                            }
                            if (linqSegmentFSElements.HasElements)
                            {
                                linqSegmentsElements.Add(linqSegmentFSElements);
                            }

                            // DEFINE STRUCTURE OF RESULT FOR THIS SKATER
                            var linqResult = new XElement("Result",
                                new XElement("Name", skaterOrTeamName + " " + skaterOrTeamSurName),
                                new XElement("IdrottOnlineID", IOfId),
                                new XElement("Organization", new XElement("OrganizationName", clubName)),
                                new XElement("TotalRank", rank),
                                new XElement("TotalScore", result),
                                linqSegmentsElements
                            );
                            linqResultsElements.Add(linqResult);
                        }
                    }

                    // Add Results to Class
                    var linqClassDiscipline = new XElement("ClassDiscipline",
                        new XElement("Class", DV.Rows[rw].Cells["Category"].Value.ToString()),
                        new XElement("Discipline", "Singel"),
                        linqResultsElements);
                    // Discipline is always written as "Singel", for teams as well.
                    classdisciplines.Add(linqClassDiscipline);
                }

                // Save XML file on Competition Location Folder
                var filename = Path.Combine(Settings.Default.pathSwissTiming, makeValidFileName(cbCompetition.Text, "")) + "\\Singel_" + makeValidFileName(cbCompetition.Text, "_") + "_Resultat_" + tbTavlingsId.Text + ".xml";
                // Saved as <pathSwissTiming>\<competition>\Singel_<competition>_Resultat_<id>.xml,
                // where invalid characters in the second copy of the name become "_": "Cup: Vår"
                // with id 123 gives ...\Cup Vår\Singel_Cup_ Vår_Resultat_123.xml.
                Logger.Debug("XML Filename {file}", filename);
                // Overwrites an existing file of the same name; a missing competition folder makes
                // Save throw into the catch.
                xdoc.Save(filename);

                MessageBox.Show("Resultatfil skapad och är redo att laddas upp till IndTA\n" + filename, "Fil skapad!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Fel vid skapande av XML fil");
                MessageBox.Show("Fel vid skapande av XML fil\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes one merged PDF per grid row; an exception on any row stops the loop, leaving the
        /// files already saved in place.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            Logger.Trace("btnPDF_Click");
            try
            {
                for (int rw = 0; rw < DV.Rows.Count; rw++)
                {
                    Logger.Trace("Datagrid rad:" + rw);
                    var outputDocument = new PdfDocument
                    {
                        Info =
                        {
                            Title = cbCompetition.Text + " / "+ DV.Rows[rw].Cells["Category"].Value.ToString(),
                            Author = "FS Manager"
                        }
                    };

                    // The order of these calls fixes the page order: protocol head, results, the
                    // three SP files, then the three FS files.
                    mergePDF(outputDocument, rw, "ProtocolHeadPDF");
                    mergePDF(outputDocument, rw, "ResultsPDF");
                    mergePDF(outputDocument, rw, "SPResultsPDF");
                    mergePDF(outputDocument, rw, "SPJudgesPDF");
                    mergePDF(outputDocument, rw, "SPJDPDF");
                    mergePDF(outputDocument, rw, "FSResultsPDF");
                    mergePDF(outputDocument, rw, "FSJudgesPDF");
                    mergePDF(outputDocument, rw, "FSJDPDF");

                    var filename = Path.Combine(Settings.Default.pathSwissTiming, makeValidFileName(cbCompetition.Text, "")) + "\\Resultat-" + makeValidFileName(DV.Rows[rw].Cells["Category"].Value.ToString(), " ").Replace(" ", "_") + ".pdf";
                    // The name is Resultat-<class>.pdf, with invalid characters and spaces turned
                    // into "_", e.g. "Ungdom A/B" becomes Resultat-Ungdom_A_B.pdf.
                    Logger.Debug("Skapa PDF {filename}", filename);
                    outputDocument.Save(filename);
                }
                Logger.Trace("PDF Filer skapade!");
                var filepath = Path.Combine(Settings.Default.pathSwissTiming, makeValidFileName(cbCompetition.Text, ""));
                MessageBox.Show("Resultatfiler skapad och är redo att laddas upp till IndTA\nFilerna finns i mappen:\n" + filepath, "PDF Filer skapade!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Fel vid skapande av PDF filer");
                MessageBox.Show("Fel vid skapande av PDF filer\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends every page of the file named in one hidden PDF cell; a null cell, meaning no
        /// file was found or the class has no short program, adds nothing.
        /// </summary>
        private void mergePDF(PdfDocument outputDocument, int i, string colName)
        {
            if (DV.Rows[i].Cells[colName].Value != null)
            {
                // Import mode is what PdfSharp requires for pages to be copied into another
                // document.
                var inputDocument = PdfReader.Open(DV.Rows[i].Cells[colName].Value.ToString(), PdfDocumentOpenMode.Import);
                for (int j = 0; j < inputDocument.PageCount; j++)
                {
                    PdfPage page = inputDocument.Pages[j];
                    outputDocument.AddPage(page);
                }
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            Logger.Trace("btnUpload_Click {id}", tbTavlingsId.Text);

            // Opens the results admin page for the competition id through the shell's default URL
            // handler.
            Process.Start("https://konstakning.indta.se/admin/resultat?tavlingId=" + tbTavlingsId.Text);
        }

        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logger.Trace("ManualToolStripMenuItem_Click");
            // The relative path resolves against the current working directory, not the
            // executable's folder.
            Process.Start(@".\FSManager2IndTAResult Manual.pdf");
        }

        private void omToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logger.Trace("omToolStripMenuItem_Click");
            using (var aboutForm = new aboutBox())
                aboutForm.ShowDialog();
        }

        private void tbTavlingsId_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only counts as empty; since the id comes from the grid rows, upload is
            // enabled once a competition supplies a non-empty id.
            if (tbTavlingsId.Text.Trim() == string.Empty)
            {
                tbTavlingsId.BackColor = Color.Red;
                btnUpload.Enabled = false;
            }
            else
            {
                tbTavlingsId.BackColor = SystemColors.Window;
                btnUpload.Enabled = true;
            }
        }

        private void uppdateringFinnsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logger.Trace("uppdateringFinnsToolStripMenuItem_Click");

            // Uses the same UpdateURL base as the version check in the constructor.
            Process.Start(Settings.Default.UpdateURL + "FSManager2IndTAResult.zip");
        }

        /// <summary>
        /// Handling string with null value
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <param name="defaultValue"></param>
        /// <returns>string defaultValue if value is null else string</returns>
        public static string getDBString(MySqlDataReader reader, int column, string defaultValue)
        {
            if (reader.IsDBNull(column))
                return defaultValue;
            else
                return reader.GetString(column);
        }

        /// <summary>
        /// Handling string with null value
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="columnname"></param>
        /// <param name="defaultValue"></param>
        /// <returns>string defaultValue if value is null else string</returns>
        public static string getDBString(MySqlDataReader reader, string columnname, string defaultValue)
        {
            // GetOrdinal throws when the result set has no column by that name, and that exception
            // goes to the calling handler's catch.
            var column = reader.GetOrdinal(columnname);
            return getDBString(reader, column, defaultValue);
        }

        /// <summary>
        /// Handling int? with null value
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="column"></param>
        /// <param name="defaultValue"></param>
        /// <returns>int defaultValue if value is null else int</returns>
        public static int getDBint(MySqlDataReader reader, int column, int defaultValue)
        {
            // Only NULL maps to the default; a non-NULL value still goes through GetInt32.
            if (reader.IsDBNull(column))
                return defaultValue;
            else
                return reader.GetInt32(column);
        }

        /// <summary>
        /// Handling int? with null value
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="columnname"></param>
        /// <param name="defaultValue"></param>
        /// <returns>int defaultValue if value is null else int</returns>
        public static int getDBint(MySqlDataReader reader, string columnname, int defaultValue)
        {
            // Name lookup as in the string overload; the callers above rely on it for the
            // SPOfficial and FSOfficial columns.
            var column = reader.GetOrdinal(columnname);
            return getDBint(reader, column, defaultValue);
        }


        private static string makeValidFileName(string name, string replaceChar)
        {
            // The invalid characters are escaped so they can sit inside a regex character class.
            string invalidChars = Regex.Escape(new string(Path.GetInvalidFileNameChars()));
            // The first alternative drops trailing dots (with any invalid characters just before
            // them) at the end, the second replaces each run of invalid characters once, e.g.
            // "a<>b." with "_" gives "a_b".
            string invalidReStr = string.Format(@"([{0}]*\.+$)|([{0}]+)", invalidChars);
            return Regex.Replace(name, invalidReStr, replaceChar);
        }

        private static string getXElementAttribute(XElement element, string attributeName, string defaultValue)
        {
            // Returns the default when the element or the attribute is missing; an attribute that
            // is present but empty returns "" rather than the default.
            var result = defaultValue;
            if (element != null)
            {
                var attribute = element.Attribute(attributeName);
                if (attribute != null)
                {
                    result = attribute.Value;
                }
            }
            return result;

        }
    }
}
