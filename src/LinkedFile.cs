using ExcelDataReader;
using LumenWorks.Framework.IO.Csv;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace VATBridge123
{
    public class AutoDetectLocation
    {
        public string Sheet;
        public double Box1Value;
        public string[] Cell = new string[10];
    }

    public static class LinkedFile
    {
        public static DataSet DS = new DataSet();
        public static string Filename;
        public static LoadStatus Status = LoadStatus.NOFILE;
        public static string[] LastUsedSheet = new string[10];
        public static string[] LastUsedCell = new string[10];
        public static List<AutoDetectLocation> AutoDetect = new List<AutoDetectLocation>();

        public enum LoadStatus { NOFILE, OK, INVALIDFILE, ERROR, LOCKED }
        // ************************************************* FILE LOADING *************************************************
        public static void Load(string fname)
        {
            ClearAll();
            Filename = fname.ToLower();

            //-- Load Excel file
            if (Filename.EndsWith(".xlsx") || Filename.EndsWith(".xls"))
            {
                try
                {
                    using (var stream = File.Open(fname, FileMode.Open, FileAccess.Read))
                    {
                        using (var reader = ExcelReaderFactory.CreateReader(stream))
                        {
                            DS = reader.AsDataSet();
                        }
                    }
                    SetColumnNames();
                    Status = LoadStatus.OK;
                }
                catch (Exception e)
                {
                    Status = FileLoadError(e.ToString());
                }
            }
            //-- Load text file
            else if (Filename.EndsWith(".csv") || Filename.EndsWith(".txt"))
            {
                try
                {
                    var tbl = new DataTable();
                    using (TextReader tr = new StreamReader(fname))
                    using (var csvReader = new CsvReader(tr, false))
                        tbl.Load(csvReader);
                    tbl.TableName = "CSV";
                    DS.Tables.Add(tbl);
                    SetColumnNames();
                    Status = LoadStatus.OK;
                }
                catch (Exception e)
                {
                    Status = FileLoadError(e.ToString());
                }
            }
            else
            {
                Status = LoadStatus.INVALIDFILE;
                return;
            }
            if (Status == LoadStatus.OK) DoAutoDetect();
        }

        // Sets column names of A, B, C etc
        private static void SetColumnNames()
        {
            foreach (DataTable tbl in DS.Tables)
            {
                int colno = 1;
                foreach (DataColumn col in tbl.Columns)
                {
                    col.ColumnName = ColumnName(colno);
                    colno++;
                }
            }
        }

        // Clears all data presently loaded in, resetting the status
        public static void ClearAll()
        {
            Status = LoadStatus.NOFILE;
            Filename = "";
            DS.Tables.Clear();
            LastUsedCell = new string[10];
            LastUsedSheet = new string[10];
            AutoDetect.Clear();
        }

        // Maps an load error to an error Status code
        private static LoadStatus FileLoadError(string ExceptionText)
        {
            if (ExceptionText.Contains("being used by another process"))   // Actually "The process cannot access the file 'xxxx' because it is being used by another process." presumably locale dependent :( 
                return LoadStatus.LOCKED;
            else
                return LoadStatus.ERROR;
        }

        // Auto locate probable source worksheet and box value cells
        private static void DoAutoDetect()
        {
            AutoDetect.Clear();
            AutoDetectLocation alc = null;
            foreach (DataTable tbl in DS.Tables)
            {
                alc = new AutoDetectLocation();
                //-- Check rows for matches:
                for (int x = 0; x < tbl.Columns.Count; x++)
                {
                    var values = new List<double>();
                    var indexes = new List<int>();
                    double box;
                    for (int i = 0; i < tbl.Rows.Count; i++)
                        if (double.TryParse(tbl.Rows[i][x].ToString(), out box))
                        {
                            box = Math.Round(box, 2);
                            values.Add(box);
                            indexes.Add(i);
                        };
                    var result = AutoDetectTests(values);
                    if (result > -1)                                                  // a match found
                    {
                        alc = new AutoDetectLocation();
                        alc.Sheet = tbl.TableName;
                        alc.Box1Value = values[result];
                        for (int b = 1; b <= 9; b++) alc.Cell[b] = GetCellName(indexes[result + (b - 1)] + 1, x + 1);    // result +1 etc because we're looking for box 1 in A1 and box 2 is A1+1
                        AutoDetect.Add(alc);
                    }
                }
                //-- Nothing in rows so check in columns:
                if (alc.Sheet == null)
                {
                    //--Check columns for matches
                    for (int y = 0; y < tbl.Rows.Count; y++)
                    {
                        var values = new List<double>();
                        var indexes = new List<int>();
                        double box;
                        for (int i = 0; i < tbl.Columns.Count; i++)
                            if (double.TryParse(tbl.Rows[y][i].ToString(), out box))
                            {
                                box = Math.Round(box, 2);
                                values.Add(box);
                                indexes.Add(i);
                            };
                        var result = AutoDetectTests(values);
                        if (result > -1)                                                  // a match found
                        {
                            alc = new AutoDetectLocation();
                            alc.Sheet = tbl.TableName;
                            alc.Box1Value = values[result];
                            for (int b = 1; b <= 9; b++) alc.Cell[b] = GetCellName(y + 1, indexes[result + (b - 1)] + 1);    // result +1 etc because we're looking for box 1 in A1 and box 2 is A1+1
                            AutoDetect.Add(alc);
                        }
                    }
                }

            }
        }

        //Look for 9 cells matchng our criteria
        //This should detect various news formats but if everyone changes it (e.g. they start using pounds and off all amounts)then it won't get any hits.
        private static int AutoDetectTests(List<double> val)
        {
            int ret = -1;
            if (val.Count < 9) return ret;
            for (int i = 0; i <= val.Count - 9; i++)   // NB -9 not -9+n because we check the next value down, below which must also be there
            {
                if (val[i] != 0 || val[i + 1] != 0)
                    if (val[i + 2] == Math.Round(val[i] + val[i + 1], 2)) // 2 = 0+1
                        if (Math.Abs(val[i + 4]) == Math.Abs(Math.Round(val[i + 2] - val[i + 3], 2)))  // 4 = 2-3
                            if (val[i + 5] != 0 || val[i + 6] != 0)                           //5+6 can = 0
                                if (val[i + 7] <= val[i + 5])                           //7 <= 5
                                    if (val[i + 8] <= val[i + 6])                           //8 <= 6
                                    {
                                        ret = i;                                            // Very likely matches
                                        break;
                                    }
            }
            return ret;
        }

        // ************************************************* INTERACTION *************************************************
        // Get a user-friendly error message
        public static string GetErrorMessage()
        {
            switch (Status)
            {
                case LoadStatus.NOFILE:
                    return "No File Loaded";
                case LoadStatus.INVALIDFILE:
                    return "Invalid File Type";
                case LoadStatus.ERROR:
                    return "Error Loading File";
                case LoadStatus.LOCKED:
                    return "File is currently in use by another program";
            }
            return "";
        }

        // Gets an ExcelCell data structure containing loaded data on a given sheetname/celladdress
        public static ExcelCell GetExcelCellData(string sheetname, string cell)
        {
            var sheet = GetSheetNumber(sheetname);
            var row = GetRowNumber(cell);
            var col = GetColumnNumber(cell);
            return GetExcelCellData(sheet, row, col);
        }

        // Gets an ExcelCell data structure containing loaded data on a given sheetnumber/row/colnumber.
        public static ExcelCell GetExcelCellData(int sheetindex, int row, int col)
        {
            return new ExcelCell
            {
                Row = row,
                Col = col,
                Cell = GetCellName(row, col),
                SheetIndex = sheetindex,
                SheetName = GetSheetName(sheetindex),
                Value = GetCellValue(sheetindex, row, col)
            };
        }

        // Checks to see whether the given sheetname/celladdress are present in the loaded file
        public static bool SheetAndCellExists(string sheetname, string cell)
        {
            var row = GetRowNumber(cell);                                                                   // row no of cellname
            var col = GetColumnNumber(cell);                                                                // col no of cellname
            if (row < 1 || col < 1) return false;                                                           // a real cell address?
            if (!LinkedFile.DS.Tables.Contains(sheetname)) return false;                                    // Sheet exists?
            if (row > LinkedFile.DS.Tables[sheetname].Rows.Count) return false;                             // cell in range rows
            if (col > LinkedFile.DS.Tables[sheetname].Columns.Count) return false;                          // cell in range cols
            return true;
        }

        // Gets cell value on a given sheetname/celladdress
        public static string GetExcelCellValue(string sheetname, string cell)
        {
            var ecd = GetExcelCellData(sheetname, cell);
            double v = 0;
            if (double.TryParse(ecd.Value, out v)) ecd.Value = Math.Round(v, 2).ToString();
            return ecd.Value;
        }

        // Converts sheet/row/colnumber to celladdress
        public static string GetCellName(int row, int col)
        {
            if (row == 0 || col == 0) return "";
            return LinkedFile.ColumnName(col) + row;
        }

        // Converts sheet name to sheet number
        private static int GetSheetNumber(string sheetname)
        {
            {
                for (int s = 0; s < DS.Tables.Count; s++)
                    if (DS.Tables[s].TableName == sheetname) return s;
                return 0;
            }
        }

        // Converts sheet number to sheetname
        private static string GetSheetName(int sheetnumber)
        {
            try
            {
                return DS.Tables[sheetnumber].TableName;
            }
            catch
            {
                return "";
            }
        }

        // Converts celladdress to row number
        private static int GetRowNumber(string cell)
        {
            try
            {
                cell = cell.ToUpper();
                return (int.Parse(Regex.Replace(cell, "[A-Z]+", "")));          // Row number is bit after ABC123
            }
            catch
            {
                return 0;
            }
        }

        // Converts celladdress to column number
        private static int GetColumnNumber(string cell)
        {
            try
            {
                cell = cell.ToUpper();
                return ColumnNumber(Regex.Replace(cell, "[0-9]+", ""));           // Strip row number from ABC123 cell
            }
            catch
            {
                return 0;
            }
        }

        // Converts column number to column address
        private static string ColumnName(int columnNumber)
        {
            int dividend = columnNumber;
            string columnName = string.Empty;
            int modulo;
            while (dividend > 0)
            {
                modulo = (dividend - 1) % 26;
                columnName =
                    Convert.ToChar(65 + modulo).ToString() + columnName;
                dividend = ((dividend - modulo) / 26);
            }
            return columnName;
        }

        // Converts column letter to a number
        private static int ColumnNumber(string columnLetter)
        {
            columnLetter = columnLetter.ToUpper();
            int sum = 0;
            for (int i = 0; i < columnLetter.Length; i++)
            {
                sum *= 26;
                sum += (columnLetter[i] - 'A' + 1);
            }
            return sum;
        }

        // Gets a cell value from a given sheetnumber/row/colnumber
        private static string GetCellValue(int sheetNumber, int row, int col)
        {
            try
            {
                return LinkedFile.DS.Tables[sheetNumber].Rows[row - 1].ItemArray[col - 1].ToString();
            }
            catch
            {
                return "";
            }
        }
    }

    //DataStore manipulation stuff
    public class ExcelCell
    {
        public int Row;
        public int Col;
        public string Cell;
        public string SheetName;
        public int SheetIndex;
        public string Value;
    }

    //-------------------------------------------------------------LOCAL DATA STORE-------------------------------------------------------------
    //Handles load, save and other general manipulation of the datastore.
    //The datastore itself is XML encoded and contains sensitive information, such as private tokens, so has some encryption and potential tamper checking.
    internal static class LocalData
    {
        private static double DATASTOREVERSION = 1.3;
        private static string directoryname = $"{Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)}\\VatBridge123\\";
        private static string filename = "settings.config";
        private static System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(DataStore));

        public static DataStore Store = new DataStore();
        public static string LastUsedSheet = "";

        // gets the current program version
        public static string ProgramVersion = $"{System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major}.{System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor}.{System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build}";

        public static bool IsAgent
        {
            get { return Store.InstallationType == "AGENT"; }
        }

        public static bool IsAuthorised
        {
            // Agent must have at least org and access token, organisation must have access token.
            get { return (IsAgent || Store.Organisations.Count > 0) && Access_Token != ""; }
        }

        public static bool IsAgentRelationship
        {
            //There's actually only a fatal problem if the Agent is trying to get obligations but no agency relationship
            get { return !IsAgent || CurrentOrganisation.AgentRelationshipID != ""; }
        }

        public static string Access_Token
        {
            get { return IsAgent ? Store.Agent.access_token : CurrentOrganisation.access_token; }
            set { if (IsAgent) Store.Agent.access_token = value; else CurrentOrganisation.access_token = value; }
        }

        public static string Refresh_Token
        {
            get { return IsAgent ? Store.Agent.refresh_token : CurrentOrganisation.refresh_token; }
            set { if (IsAgent) Store.Agent.refresh_token = value; else CurrentOrganisation.refresh_token = value; }
        }

        //---------------------------------------------------DATA STORE FUNCTIONS---------------------------------------------------
        //Changes the active id (and clears filename contents)
        public static void ChangeCurrentOrganisation(int orgID, bool forcechange = false)
        {
            orgID = Math.Min(orgID, Store.Organisations.Count);
            if ((orgID != Store.CurrentOrganisationID) | forcechange)
            {
                Store.CurrentOrganisationID = orgID;
                LinkedFile.ClearAll();
            }
        }

        public static void AddOrganisation(string name, string organisationType, string vrn, DateTime registrationDate, string address1, string address2, string address3, string address4, string postcode)
        {
            var org = new Organisation
            {
                OrganisationName = name,
                OrganisationType = organisationType,
                VATNumber = vrn,
                Address1 = address1,
                Address2 = address2,
                Address3 = address3,
                Address4 = address4,
                Postcode = postcode
            };
            if (IsAgent) org.VATRegistrationDate = registrationDate;
            Store.Organisations.Add(org);
            Store.CurrentOrganisationID = Store.Organisations.Count;
            Save();
        }

        public static void EditOrganisation(string name, string organisationType, string vrn, DateTime registrationDate, string address1, string address2, string address3, string address4, string postcode)
        {
            if (CurrentOrganisation.VATNumber != vrn)
            {
                //VRN has changed, tokens need to be reset
                CurrentOrganisation.access_token = "";
                CurrentOrganisation.refresh_token = "";
            }
            CurrentOrganisation.OrganisationName = name;
            CurrentOrganisation.OrganisationType = organisationType;
            CurrentOrganisation.VATNumber = vrn;
            if (IsAgent) CurrentOrganisation.VATRegistrationDate = registrationDate;
            CurrentOrganisation.Address1 = address1;
            CurrentOrganisation.Address2 = address2;
            CurrentOrganisation.Address3 = address3;
            CurrentOrganisation.Address4 = address4;
            CurrentOrganisation.Postcode = postcode;
            ChangeCurrentOrganisation(Store.CurrentOrganisationID);
            Save();
        }

        public static void DeleteOrganisation()
        {
            Store.Organisations.Remove(Store.Organisations[Store.CurrentOrganisationID - 1]);
            ChangeCurrentOrganisation(1);
            Save();
        }

        public static void RecordSubmission(string vrn, string periodkey, string receiptID)
        {
            var x = new Submission { vrn = vrn, periodkey = periodkey, receiptID = receiptID, submissionDate = DateTime.Now };
            Store.Submissions.Add(x);
        }

        public static void Save()
        {
            try
            {
                //required for old data store structures
                Store.ProgramVersion = ProgramVersion;
                Store.Checksum = GetChecksum();

                var m = new MemoryStream();
                xs.Serialize(m, Store);
                m.Position = 0;
                var storeclone = (DataStore)xs.Deserialize(m);

                if (storeclone.PIN != "") storeclone.PIN = EasyEncryption.AesThenHmac.SimpleEncryptWithPassword(storeclone.PIN, "STORE_PASSWORD_PLACEHOLDER");
                storeclone.Checksum = EasyEncryption.AesThenHmac.SimpleEncryptWithPassword(storeclone.Checksum, "STORE_PASSWORD_PLACEHOLDER");

                foreach (Organisation org in storeclone.Organisations)
                {
                    if (org.access_token != "") org.access_token = EasyEncryption.AesThenHmac.SimpleEncryptWithPassword(org.access_token, "STORE_PASSWORD_PLACEHOLDER");
                    if (org.refresh_token != "") org.refresh_token = EasyEncryption.AesThenHmac.SimpleEncryptWithPassword(org.refresh_token, "STORE_PASSWORD_PLACEHOLDER");
                }

                //Ensure target directory exists
                if (!System.IO.Directory.Exists(directoryname)) System.IO.Directory.CreateDirectory(directoryname);

                //.. and save the encrypted copy of the file.

                using (TextWriter writer = new StreamWriter(directoryname + filename))
                    xs.Serialize(writer, storeclone);
            }
#pragma warning disable 0168
            catch (Exception e)
            {
                //The user is told, but we're not going to break out of the program because of it!
                MessageBox.Show("Save Error: " + e.Message, "VatBridge123", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // loads program data - returns false on error, so that the calling function can create a new data store
        public static bool Load()
        {
            try
            {
                using (StreamReader reader = new StreamReader(directoryname + filename))
                {
                    Store = (DataStore)xs.Deserialize(reader);

                    if (Store.PIN != "") Store.PIN = EasyEncryption.AesThenHmac.SimpleDecryptWithPassword(Store.PIN, "STORE_PASSWORD_PLACEHOLDER");
                    Store.Checksum = EasyEncryption.AesThenHmac.SimpleDecryptWithPassword(Store.Checksum, "STORE_PASSWORD_PLACEHOLDER");
                    foreach (Organisation org in Store.Organisations)
                    {
                        if (org.access_token != "") org.access_token = EasyEncryption.AesThenHmac.SimpleDecryptWithPassword(org.access_token, "STORE_PASSWORD_PLACEHOLDER");
                        if (org.refresh_token != "") org.refresh_token = EasyEncryption.AesThenHmac.SimpleDecryptWithPassword(org.refresh_token, "STORE_PASSWORD_PLACEHOLDER");
                    }
                }
                //Ensure the app key and PIN haven't been messed with
                if (Store.Checksum != GetChecksum())
                {
                    MessageBox.Show("Load Error: Invalid Checksum", "VatBridge123", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }
                //Old DataStore versions can be upgraded here.
                if (double.Parse(Store.DataStoreVersion) < DATASTOREVERSION) UpgradeDataStore();

                //ok, all good
                ChangeCurrentOrganisation(Store.CurrentOrganisationID, true);
                return true;
            }
            #pragma warning disable 0168
            catch (Exception e)
            {
                // Wasn't able to load it
                // We're going to ignore this, as a new settings file will be created by the calling function
            }
            return false;
        }

        // gets a simple puzzle checksum
        public static string GetChecksum()
        {
            return Store.AppKey + Store.PIN;
        }

        // initialise a blank DataStore
        public static void InitDataStore(string installationType)
        {
            Store = new DataStore();
            Store.AppKey = Guid.NewGuid().ToString();
            Store.ProgramVersion = ProgramVersion;
            Store.DataStoreVersion = DATASTOREVERSION.ToString();
            Store.InstallationType = installationType;
            Store.SFA = 1;
            ChangeCurrentOrganisation(Store.CurrentOrganisationID, true);
        }

        //This is just a placeholder, really. Make any upgrades as necessary to the structure.
        public static void UpgradeDataStore()
        {
            if (double.Parse(Store.DataStoreVersion) < 1.3)
            {
                //In this version the InstallationType changes to ORGANISATION from BUSINESS
                Store.InstallationType = "ORGANISATION";
                foreach (Organisation org in Store.Organisations)
                {
                    org.OrganisationType = "BUSINESS";
                }
            }
            Store.DataStoreVersion = DATASTOREVERSION.ToString();
            Save();
        }
    }

    public class DataStore
    {
        public string Warning = "DO NOT EDIT";
        public string AppKey = "";
        public string ProgramVersion = "";
        public string DataStoreVersion = "";
        public string InstallationType = "";
        public string PIN = "";
        public int SFA = 0;
        public int CurrentOrganisationID = 0;

        public Agent Agent = new Agent();
        public List<Organisation> Organisations = new List<Organisation>();
        public List<Submission> Submissions = new List<Submission>();
        public List<FileDefault> FileDefaults = new List<FileDefault>();
        public List<SUCode> Codes = new List<SUCode>();
        public string Checksum = "";

        //Get a FileDefault based on the given filename (or blank if not present)
        public bool GetFileDefaults(string fname, out FileDefault filedef)
        {
            fname = Path.GetFileName(fname);
            filedef = FileDefaults.Find(x => x.Filename == fname);
            if (filedef != null) return true;
            return false;
        }

        //Set the details on the given filename (or create if not present)
        public void SetFileDefault(FileDefault filedef)
        {
            filedef.Filename = Path.GetFileName(filedef.Filename);
            if (FileDefaults.Exists(x => x.Filename == filedef.Filename))
            {
                FileDefaults.Remove(FileDefaults.First(x => x.Filename == filedef.Filename));
            }

            FileDefaults.Add(filedef);
        }

        public DataStore Clone()
        {
            return new DataStore()
            {
                AppKey = AppKey,
                ProgramVersion = ProgramVersion,
                DataStoreVersion = DataStoreVersion,
                InstallationType = InstallationType,
                Agent = Agent,
                PIN = PIN,
                SFA = SFA,
                Organisations = Organisations,
                FileDefaults = FileDefaults,
                Codes = Codes
            };
        }
    }

    public class Agent
    {
        public string Name = "";
        public string AgentServicesAccountNumber = "";
        public string access_token = "";
        public string refresh_token = "";
    }

    public class Organisation
    {
        public string OrganisationName = "";
        public string OrganisationType = "";
        public string VATNumber = "";
        public DateTime? VATRegistrationDate;
        public string Address1 = "";
        public string Address2 = "";
        public string Address3 = "";
        public string Address4 = "";
        public string Postcode = "";
        public string access_token = "";
        public string refresh_token = "";
        public string AgentRelationshipID = "";
    }

    //This is just a helper class to make the code simpler when we're dealing with GUI - it lets us use
    //CurrentOrganisation.OrganisationName rather than LocalData.Organisations[LocalData.CurrentOrganisationID - 1].OrganisationName.
    public static class CurrentOrganisation
    {
        public static string OrganisationName { get => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].OrganisationName; set => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].OrganisationName = value; }
        public static string OrganisationType { get => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].OrganisationType; set => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].OrganisationType = value; }
        public static string VATNumber { get => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].VATNumber; set => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].VATNumber = value; }
        public static DateTime? VATRegistrationDate { get => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].VATRegistrationDate; set => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].VATRegistrationDate = value; }
        public static string Address1 { get => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].Address1; set => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].Address1 = value; }
        public static string Address2 { get => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].Address2; set => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].Address2 = value; }
        public static string Address3 { get => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].Address3; set => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].Address3 = value; }
        public static string Address4 { get => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].Address4; set => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].Address4 = value; }
        public static string Postcode { get => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].Postcode; set => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].Postcode = value; }
        public static string access_token { get => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].access_token; set => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].access_token = value; }
        public static string refresh_token { get => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].refresh_token; set => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].refresh_token = value; }
        public static string AgentRelationshipID { get => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].AgentRelationshipID; set => LocalData.Store.Organisations[LocalData.Store.CurrentOrganisationID - 1].AgentRelationshipID = value; }
    }

    public class Submission
    {
        public string vrn, periodkey, receiptID;
        public DateTime submissionDate;
    }

    public class FileDefault
    {
        public string Filename = "";
        public string Box1_Sheet;
        public string Box1_Cell;
        public string Box2_Sheet;
        public string Box2_Cell;
        public string Box4_Sheet;
        public string Box4_Cell;
        public string Box6_Sheet;
        public string Box6_Cell;
        public string Box7_Sheet;
        public string Box7_Cell;
        public string Box8_Sheet;
        public string Box8_Cell;
        public string Box9_Sheet;
        public string Box9_Cell;
    }

    public class SUCode
    {
        public string Code;
        public DateTime? UseDate;
        public DateTime? Expiry;
        public string Status;
    }
}
