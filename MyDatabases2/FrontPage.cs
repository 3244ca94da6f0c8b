using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Globalization;

namespace MyDatabases2
{
    public partial class FrontPage : Form
    {
        /// <summary>
        /// Holds parallel arrays for one user: userFields names the per-user columns by index and
        /// userFieldValues holds the matching values. For example, index 5 names createaccesses and
        /// userFieldValues[5] holds its value; logActivity appends timestamps into these values by
        /// index.
        /// </summary>
        private class Users
        {
            public Users()
            {
                // The constructor can index both arrays because field initialisers run before the
                // constructor body, sizing them from noFieldsInUsersDatabase.
                userFields[0] = "username";
                userFields[1] = "password";
                userFields[2] = "administrator";
                userFields[3] = "logintime";
                userFields[4] = "logouttime";
                userFields[5] = "createaccesses";
                userFields[6] = "loadaccesses";
                userFields[7] = "deleteaccesses";
                userFields[8] = "addaccesses";
                userFields[9] = "updateaccesses";
                userFields[10] = "backupaccesses";
                userFields[11] = "restoreaccesses";
                userFields[12] = "searchaccesses";
            }

            public string[] userFields = new string[noFieldsInUsersDatabase];

            public string[] userFieldValues = new string[noFieldsInUsersDatabase];
        }

        public enum XlWBATemplate
        {
            xlWBATWorksheet = 0
        }

        /// <summary>
        /// CW and CH hold the form's width and height as of the last resize. FrontPage_Resize
        /// scales controls by the change relative to these values and then stores the new size.
        /// </summary>
        int CW;
        int CH;
        /// <summary>
        /// Must be at least the thirteen indexes (0 to 12) assigned in the Users constructor; a
        /// smaller value would make that constructor throw IndexOutOfRangeException.
        /// </summary>
        const int noFieldsInUsersDatabase = 13;

        /// <summary>
        /// Gates add, search, selection search, retrieve, update, delete and backup. It is set when
        /// a file loads, when a database is created or reselected from memory, and it is cleared at
        /// the start of every Load click.
        /// </summary>
        private bool databaseLoaded = false;
        /// <summary>
        /// Set only by a matching Log on; cleared by Log Out and by FormClosing through
        /// performLogoutOperations.
        /// </summary>
        private bool logonSuccessful = false;
        /// <summary>
        /// Set from the matched user's third field at Log on; only Add New User reads it, to stop
        /// non-administrators adding administrators.
        /// </summary>
        private bool administrator = false;
        /// <summary>
        /// Becomes true only after Connect has created or loaded the users database; Log on refuses
        /// to run until then.
        /// </summary>
        private bool connected = false;
        /// <summary>
        /// Name of the database last loaded or created. Add Column proceeds only while this equals
        /// the Database text box, so the current myDatabase matches the name typed there.
        /// </summary>
        private string loadedDatabase = "";
        /// <summary>
        /// Written to the registry in place of any blank setting, so it comes back into the text
        /// boxes on the next start. The directory checks therefore reject this text as well as a
        /// blank.
        /// </summary>
        private string defaultFill = "Value must be provided...";
        /// <summary>
        /// Compared literally with "yes" by every gate. It is read from the registry at load,
        /// changed only in memory by Register and Un-register, and saved at close.
        /// </summary>
        private string productRegistered = "no";
        /// <summary>
        /// Name of the users table; its file is this name plus ".txt" in the archive directory, and
        /// Log on and Add New User find it in myDatabases by this name.
        /// </summary>
        private string usersDatabase = "MyDatabases2Users";

        /// <summary>
        /// Column names for the guid and date columns in the terms and results grids.
        /// checkForInvalidColumn and the column-building helpers compare field names against these
        /// exact strings.
        /// </summary>
        string Guid = "guid";
        /// <summary>
        /// The guid and date of the entry picked by Retrieve or Delete. Both stay null until then;
        /// updateEntry uses the guid to find the entry and writes both back unchanged.
        /// </summary>
        string guidSelectedToUpdate = null;
        string dateSelectedToUpdate = null;
        string DateOfEntry = "dateOfEntry";

        /// <summary>
        /// One list of column names per table, kept index-aligned with tablesInDatabase, so
        /// getTableStorageIndex(name) picks the matching list. AddTableColumns rebuilds it.
        /// </summary>
        private List<List<string>> tableColumns = null;
        List<string> tablesInDatabase = new List<string>();

        /// <summary>
        /// The current database. Create, Load, loadTextFile and createUsersDatabase replace it;
        /// addFieldNamesToDataGrids and createDatabaseWithNewColumn read their fields and entries
        /// from it.
        /// </summary>
        private MyLibrary.MyDatabase myDatabase = new MyLibrary.MyDatabase();

		/// <summary>
		/// Every database held in memory. Lookups go by Name through isDatabasePresent, which
		/// returns the first match, and archiving at close walks the whole list.
		/// </summary>
		private List<MyLibrary.MyDatabase> myDatabases = new List<MyLibrary.MyDatabase>();

        /// <summary>
        /// Read and written by logActivity through its userFieldValues array.
        /// </summary>
        Users applicationUsers;

        /// <summary>
        /// CW and CH are captured after InitializeComponent so they start from the designer's form
        /// size, which the first resize is measured against.
        /// </summary>
        public FrontPage()
        {
            InitializeComponent();
            this.Resize += FrontPage_Resize;
            CW = this.Width;
            CH = this.Height;
        }

        /// <summary>
        /// Lets the user pick or create a folder; the archive directory box changes only when the
        /// dialog returns OK, and any exception is shown rather than thrown.
        /// </summary>
        private void buttonSearchForArchiveDirectory_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog FD = new FolderBrowserDialog();
                FD.ShowNewFolderButton = true;

                DialogResult dr = FD.ShowDialog();

                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    textBoxArchiveDirectory.Text = FD.SelectedPath;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Stores a value under the given name, replacing a blank or whitespace value with
        /// defaultFill so that every setting is present. For example, an empty keyword is stored as
        /// "Value must be provided..." and appears in the keyword box on the next start.
        /// </summary>
        void setRegistryKeyValue(ref RegistryKey key, string term,string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                key.SetValue(term, value);
            }
            else
            {
                key.SetValue(term, defaultFill);
            }
        }

        /// <summary>
        /// Walks every subkey of parentKey and returns the InstallLocation of the last subkey whose
        /// DisplayName equals name, since the loop does not stop at a match. It returns "" when
        /// none matches; on an exception it shows the message and returns whatever was found so
        /// far.
        /// </summary>
        string FindByDisplayName(RegistryKey parentKey, string name)
        {
            string foundLocation = "";

            try
            {
                string[] nameList = parentKey.GetSubKeyNames();

                if (parentKey != null)
                {
                    foreach (string keyName in parentKey.GetSubKeyNames())
                    {
                        using (RegistryKey regKey = parentKey.OpenSubKey(keyName))
                        {
                            string displayName = (string)regKey.GetValue("DisplayName");
                            string location = (string)regKey.GetValue("InstallLocation");

                            // A subkey lacking either value is skipped, even when its display name
                            // matches.
                            if (!string.IsNullOrEmpty(displayName) && !string.IsNullOrEmpty(location))
                            {
                                if (displayName == name)
                                {
                                    foundLocation = (string)regKey.GetValue("InstallLocation");
                                }
                            }
                        }
                    }
                }

                return foundLocation;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);

                return foundLocation;
            }
        }

        /// <summary>
        /// Writes each database flagged Altered to disk. backUpDatabaseToTextFile takes the
        /// directory from textBoxArchiveDirectory, not from this parameter. The loop stops at the
        /// first failure, so later databases stay unsaved and still flagged Altered.
        /// </summary>
        bool archiveApplicationData(string archiveDirectory)
        {
            bool returnValue = true;

            for (int i = 0; i < myDatabases.Count; i++)
            {
                if (myDatabases[i].Altered)
                {
                    // On success backUpDatabaseToTextFile clears Altered, so a second archive pass
                    // writes nothing for this database.
                    returnValue = backUpDatabaseToTextFile(myDatabases[i].Name);
                    if (!returnValue)
                    {
                        MessageBox.Show("There was a problem backing up database: " + myDatabases[i].Name);
                        break;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Settles the archive directory at close. A blank or defaultFill value prompts the user:
        /// Yes switches to a fixed folder under c:\Users and creates it, while No or Cancel returns
        /// true with nothing written. The chosen path goes back through the ref parameter, and
        /// FrontPage_FormClosing saves it to the registry.
        /// </summary>
        bool controlArchivingApplicationData( ref string archiveDirectory)
        {
            bool returnValue = true;

            archiveDirectory = textBoxArchiveDirectory.Text.Trim();

            if(string.IsNullOrWhiteSpace(archiveDirectory) || archiveDirectory == defaultFill)
            {
                string error = "You have not supplied an archive directory, yet assignments have been done - ending now will mean some data of convenience is lost - do you want to continue and create a directory?";
                DialogResult result = MessageBox.Show(error, "Error message", MessageBoxButtons.YesNoCancel);

                if (result == DialogResult.Yes)
                {
                    archiveDirectory = @"c:\Users\MyDatabases\ArchiveDirectory";
                    // The text box must hold the new path before archiving, because
                    // backUpDatabaseToTextFile reads its directory from the text box.
                    textBoxArchiveDirectory.Text = archiveDirectory;

                    if (!Directory.Exists(archiveDirectory))
                    {
                        Directory.CreateDirectory(archiveDirectory);
                    }
                    returnValue = archiveApplicationData(archiveDirectory);
                }
            }
            else
            {
                returnValue = archiveApplicationData(archiveDirectory);
            }

            return returnValue;

        }
        /// <summary>
        /// Runs three steps in order: log out, archive altered databases, then save settings to the
        /// registry. e.Cancel is never set, so the form closes even when archiving fails or the
        /// user cancels the directory prompt.
        /// </summary>
        private void FrontPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string returnMessage = "";
                // performLogoutOperations already clears logonSuccessful; its message is ignored
                // here.
                performLogoutOperations(ref returnMessage);

                logonSuccessful = false;

                string archiveDirectory = "";
                bool returnValue = true;

                returnValue = controlArchivingApplicationData( ref archiveDirectory);

                if(!returnValue)
                {
                    MessageBox.Show("There was a problem archiving the application data.");
                }

                // CreateSubKey opens the key or creates it on first close, so the writes below
                // need no separate existence check.
                RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\MyDatabases");

                if (key != null)
                {
                    setRegistryKeyValue(ref key, "MyDatabasesDatabase", textBoxDatabase.Text.Trim());
                    setRegistryKeyValue(ref key, "MyDatabasesKeyword", textBoxKeywordToSearchFor.Text.Trim());
                    setRegistryKeyValue(ref key, "MyDatabasesRegistered", this.productRegistered);
                    setRegistryKeyValue(ref key, "MyDatabasesUsername", textBoxUserName.Text.Trim());
                    // Saves the directory returned by controlArchivingApplicationData, which may
                    // be the fixed default path. When the user declined, the value is blank or
                    // defaultFill, and setRegistryKeyValue stores defaultFill.
                    setRegistryKeyValue(ref key, "MyDatabasesArchiveDirectory", archiveDirectory);
                    setRegistryKeyValue(ref key, "MyDatabasesNewDatabaseName", textBoxNewDatabaseName.Text.Trim());
                    setRegistryKeyValue(ref key, "MyDatabasesNewColumnName", textBoxColumnName.Text.Trim());
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
           
        }

        bool loadApplicationData(string archiveDirectory)
        {
            bool returnValue = true;

            return returnValue;
        }

        /// <summary>
        /// Reads the Windows ProductId value and returns it passed through EncodeKey; getProductID
        /// followed by EncodeKey gives the same text.
        /// </summary>
        string getKey()
        {
            string key = "";
            RegistryKey localKey = null;

            // Picking the view that matches the operating system makes a 32-bit process on 64-bit
            // Windows read the native key instead of the WOW64-redirected one.
            if (Environment.Is64BitOperatingSystem)
                localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            else
                localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);

            RegistryKey rk = localKey.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion");
            String productId = rk.GetValue("ProductId").ToString();
            key = EncodeKey(productId);

            return key;
        }

        /// <summary>
        /// Runs the supplied unlock code and the machine's ProductId through DecodeKey and reports
        /// whether the results are equal. On a mismatch it shows the encoded ProductId and puts it
        /// in the key label; any exception, such as a missing registry value, returns false.
        /// </summary>
        bool Determine_if_registered()
        {
            bool returnValue = true;

            try
            {
                RegistryKey localKey = null;

                if (Environment.Is64BitOperatingSystem)
                    localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                else
                    localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);

                RegistryKey rk = localKey.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion");
                String productId = rk.GetValue("ProductId").ToString();

                string suppliedKey = DecodeKey(textBoxSuppliedCode.Text.Trim());

                string DecodedProductId = DecodeKey(productId);
                string EncodedProductId = EncodeKey(productId);

                if (DecodedProductId != suppliedKey)
                {
                    MessageBox.Show("Please email licensing@vendor.example with key: " + System.Environment.NewLine + System.Environment.NewLine + EncodedProductId + System.Environment.NewLine + System.Environment.NewLine + " to obtain your unlock code");

                    labelRegistrationKeyValue.Text = EncodedProductId;

                    returnValue = false;
                }
                else
                {
                    returnValue = true;
                }
            }
            catch
            {
                returnValue = false;
                MessageBox.Show("There was an error whilst determining if the product was registered");
            }
            return returnValue;
        }

        /// <summary>
        /// Builds the result one character at a time: each digit is replaced by perm of its value,
        /// and every other character is copied unchanged. char.IsDigit also accepts non-ASCII
        /// decimal digits; for those the value falls outside 0 to 9, perm returns -1, and "-1" is
        /// appended.
        /// </summary>
        string DecodeKey(string key)
        {
            string returnValue = "";

            for (int current = 0; current < key.Length; current++)
            {
                if (char.IsDigit(key, current))
                {
                    // Converting a char gives its UTF-16 code, and subtracting 48 (the code of
                    // '0') turns '0' to '9' into 0 to 9.
                    returnValue += perm(Convert.ToInt32(key[current]) - 48).ToString();
                }
                else
                {
                    returnValue += key[current].ToString();
                }
            }

            return returnValue;
        }

       /// <summary>
       /// Works like DecodeKey but replaces each digit through permInv; non-digit characters pass
       /// through unchanged.
       /// </summary>
       string EncodeKey(string key)
        {
            string returnValue = "";

            for (int current = 0; current < key.Length; current++)
            {
                if (char.IsDigit(key, current))
                {
                    returnValue += permInv(Convert.ToInt32(key[current]) - 48).ToString();
                }
                else
                {
                    returnValue += key[current].ToString();
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Maps a value from 0 to 9 through its own fixed table and returns -1 for anything else.
        /// </summary>
        int perm2(int n)
        {
            switch (n)
            {
                case 0:
                    return 1;
                case 1:
                    return 9;
                case 2:
                    return 8;
                case 3:
                    return 4;
                case 4:
                    return 2;
                case 5:
                    return 7;
                case 6:
                    return 3;
                case 7:
                    return 0;
                case 8:
                    return 6;
                case 9:
                    return 5;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Fixed digit table used by DecodeKey; values outside 0 to 9 give -1.
        /// </summary>
        int perm(int n)
        {
            switch (n)
            {
                case 0:
                    return 4;
                case 1:
                    return 2;
                case 2:
                    return 9;
                case 3:
                    return 0;
                case 4:
                    return 1;
                case 5:
                    return 6;
                case 6:
                    return 7;
                case 7:
                    return 3;
                case 8:
                    return 5;
                case 9:
                    return 8;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Fixed digit table used by EncodeKey; values outside 0 to 9 give -1.
        /// </summary>
        int permInv(int n)
        {
            switch (n)
            {
                case 0:
                    return 3;
                case 1:
                    return 4;
                case 2:
                    return 1;
                case 3:
                    return 7;
                case 4:
                    return 0;
                case 5:
                    return 8;
                case 6:
                    return 5;
                case 7:
                    return 6;
                case 8:
                    return 9;
                case 9:
                    return 2;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Hides the key label and value, the copy button, the unlock code label and box, and the
        /// Register button; Un-register stays visible.
        /// </summary>
        void hideRegistrationInformation()
        {
            this.labelRegistrationKey.Hide();
            this.labelRegistrationKeyValue.Hide();
            this.buttonCopyToClipBoard.Hide();
            this.labelUnlockCode.Hide();
            this.textBoxSuppliedCode.Hide();
            this.buttonRegister.Hide();
        }

        /// <summary>
        /// Returns the named value as trimmed text, or "" when the value is missing. The value is
        /// read twice: once to test for null and once to convert it.
        /// </summary>
        string getRegistryKeyValue(RegistryKey key,string value)
        {
            string results = "";
            if (key.GetValue(value) != null)
            {
                results = key.GetValue(value).ToString().Trim();
            }
            else
            {
                results = "";
            }

            return results;
        }

        /// <summary>
        /// Restores the last session's text from the registry. The database name is copied into the
        /// Manage, Search, Add and Backup boxes so every tab starts on the same database. It then
        /// shows either the un-register label or the encoded product key to register with.
        /// </summary>
        private void FrontPage_Load(object sender, EventArgs e)
        {
            try
            {
                string archiveDirectory = "";

                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\MyDatabases");

                // Nothing is restored on the first run, when the key does not yet exist; the
                // designer's defaults stay in the boxes.
                if (key != null)
                {
                    archiveDirectory = getRegistryKeyValue(key, "MyDatabasesArchiveDirectory"); 
                    textBoxArchiveDirectory.Text = archiveDirectory;

                    string database = getRegistryKeyValue(key, "MyDatabasesDatabase");
                    textBoxDatabase.Text = database;

                    textBoxSearchDatabase.Text = database;
                    textBoxDatabaseToAddTo.Text = database;
                    textBoxDatabaseToBackupOrRestore.Text = database;

                    string keyword = getRegistryKeyValue(key, "MyDatabasesKeyword");
                    textBoxKeywordToSearchFor.Text = keyword;

                    this.productRegistered = getRegistryKeyValue(key, "MyDatabasesRegistered");

                    string username = getRegistryKeyValue(key, "MyDatabasesUsername");
                    textBoxUserName.Text = username;

                    string newDatabaseName = getRegistryKeyValue(key, "MyDatabasesNewDatabaseName");
                    textBoxNewDatabaseName.Text = newDatabaseName;

                    string newColumnName = getRegistryKeyValue(key, "MyDatabasesNewColumnName");
                    textBoxColumnName.Text = newColumnName;
                }
                if (!string.IsNullOrWhiteSpace(archiveDirectory) && archiveDirectory != defaultFill)
                {
                    loadApplicationData(archiveDirectory);
                }

                // When the product is registered the key value label is emptied. Otherwise the
                // encoded ProductId is shown so the user can copy it with the clipboard button.
                if (productRegistered == "yes")
                {
                    this.labelRegistrationKeyValue.Text = "";
                    labelRegistrationKey.Text = "Key to un-register";
                }
                else
                {
                    string productId = getProductID();

                    this.labelRegistrationKey.Text = "Key to register";
                    string encodedProductID = EncodeKey(productId);

                    this.labelRegistrationKeyValue.Text = encodedProductID;
                }
             
                // The designer leaves PasswordChar unset, so the password box is masked only once
                // Load reaches this line.
                textBoxPassword.PasswordChar = '*';
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
 
        /// <summary>
        /// Makes sure the users table exists in memory. If its file is missing, the method writes a
        /// header and one administrator row whose username and password are both "admin", builds
        /// the same table in memory, and makes it the current myDatabase. If the file exists, it
        /// loads the file instead. It is not flagged Altered after creation because the disk copy
        /// already matches.
        /// </summary>
        bool createUsersDatabase(string archiveDirectory)
        {
            bool returnValue = false;

            string directory = archiveDirectory;
            string filename = usersDatabase + ".txt";

            directory = Path.Combine(directory, filename);

            if (!File.Exists(directory))
            {
                StreamWriter sw = null;

                sw = new StreamWriter(directory, false);

                if (sw != null)
                {
                    // The invariant culture keeps the format the same on every machine:
                    // day-month-year joined by dashes. "yyy" prints at least three year digits, so
                    // a four-digit year appears in full. addEntry and Add New User use the same
                    // format.
                    string loginTime = DateTime.UtcNow.ToString("dd-MM-yyy", CultureInfo.InvariantCulture);
                    // The "N" format gives 32 hex digits without hyphens, which contain no '|', so
                    // the id cannot split a saved line.
                    string guid = System.Guid.NewGuid().ToString("N");

                    // Write table header - username|password|administrator|date|guid
                    string entry = "username|password|administrator|date|guid";
                    // The field order matters: Log on reads the username at index 0, the password
                    // at 1 and the administrator flag at 2.
                    sw.WriteLine(entry);
                    // Write table header - username|password|administrator|date|guid

                    // Admin first row of data
                    string rowData = "admin|admin|yes|" + loginTime + "|" + guid;
                    sw.WriteLine(rowData);
                    // Admin first row of data
                    returnValue = true;

                    sw.Close();

                    // Commit to memory
                    string[] fields = { "username", "password","administrator","date","guid" };

                    fields[0] = "username";
                    fields[1] = "password";
                    fields[2] = "administrator";
                    fields[3] = "date";
                    fields[4] = "guid";

                    // The users table becomes the current myDatabase; a later Load or Create
                    // replaces it again.
                    myDatabase = new MyLibrary.MyDatabase(fields);

                    myDatabase.Name = usersDatabase;

                    string[] entryToWrite = new string[5];
                    entryToWrite[0] = "admin";
                    entryToWrite[1] = "admin";
                    entryToWrite[2] = "yes";
                    entryToWrite[3] = loginTime;
                    entryToWrite[4] = guid;

                    myDatabase.addEntry(entryToWrite);
                    myDatabases.Add(myDatabase);
                    returnValue = true;
                }

            }
            else
            {
                // loadTextFile also adds the table to myDatabases, makes it myDatabase and sets
                // databaseLoaded.
                bool loadExistingDatabase = loadTextFile(usersDatabase, archiveDirectory);

                if(loadExistingDatabase)
                {
                    returnValue = true;
                }
            }

            return returnValue;

        }

        /// <summary>
        /// Stamps the current local time into one user value. The first stamp is stored alone and
        /// later ones are appended after ';', so "t1" becomes "t1;t2". It uses DateTime.Now, while
        /// entry dates elsewhere use UTC.
        /// </summary>
        private void logActivity(int index)
        {
            if (String.IsNullOrWhiteSpace(applicationUsers.userFieldValues[index]))
            {
                applicationUsers.userFieldValues[index] = DateTime.Now.ToString();
            }
            else
            {
                applicationUsers.userFieldValues[index] = applicationUsers.userFieldValues[index] + ";" + DateTime.Now.ToString();
            }
        }

        /// <summary>
        /// Counts rows from the top until the first row whose first cell is null or whitespace, so
        /// a blank row in the middle ends the count. For example, "a", "b", "", "c" gives 2. With
        /// AllowUserToAddRows on, the trailing new row holds null and ends the loop; a grid with no
        /// rows gives 0.
        /// </summary>
        int getNumberOfNonEmptyRows(DataGridView dataGridView)
        {
            int index = 0;

            while(true)
            {
                if (dataGridView.Rows != null)
                {
                    if (dataGridView.Rows.Count > 0)
                    {
                        if (dataGridView.Rows[index].Cells[0].Value != null)
                        {
                            string str = dataGridView.Rows[index].Cells[0].Value.ToString();

                            if(string.IsNullOrWhiteSpace(str))
                            {
                                break;
                            }
                            index++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
            }

            return index;
        }

        /// <summary>
        /// Builds a new database from the field names typed in dataGridViewColumns and appends
        /// "Date of Entry" and "Guid". For example, rows "name", "size" and an empty new row give
        /// rows = 3, rowCount = 2 and four fields. The result becomes myDatabase and is flagged
        /// Altered so it is written at close.
        /// </summary>
        bool createLibraryDatabase(string db)
        {
            bool returnValue = true;
            int rows = dataGridViewColumns.Rows.Count;
            int rowCount = rows;

            for (int current = 0; current < rows; current++)
            {
                if (dataGridViewColumns.Rows[current].Cells[0].Value == null)
                {
                    // Only the last row may be empty; an empty cell in any earlier row fails the
                    // whole creation.
                    if (current != (rows - 1))
                    {
                        returnValue = false;
                        break;
                    }
                }
            }

            // The last row is the grid's placeholder for new rows; its null value is not a field
            // name, so it is left out of the count.
            if (dataGridViewColumns.Rows[rows - 1].Cells[0].Value == null)
            {
                rowCount = rowCount - 1;
            }

            if (returnValue)
            {
                
                int numberOfFields = rowCount + 2;

                string[] table = new string[numberOfFields];

                for (int row = 0; row < numberOfFields - 2; row++)
                {
                    table[row] = dataGridViewColumns.Rows[row].Cells[0].Value.ToString().Trim();
                }

                table[numberOfFields - 2] = "Date of Entry";
                table[numberOfFields - 1] = "Guid";

                myDatabase = new MyLibrary.MyDatabase(table);
                myDatabase.Name = db;
                myDatabase.Altered = true;

                myDatabases.Add(myDatabase);		
            }

            return returnValue;
        }

        /// <summary>
        /// Checks for &lt;archive directory&gt;\&lt;db&gt;.txt. A blank directory leaves just
        /// "&lt;db&gt;.txt", which File.Exists resolves against the process's current directory.
        /// </summary>
        bool isDatabasePresentOnDisk(string db)
        {
            bool returnValue = false;

            string directory = textBoxArchiveDirectory.Text.Trim();
            string filename = db + ".txt";


            directory = Path.Combine(directory, filename);

            if (File.Exists(directory))
            {
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Creates a database only when the name is found neither in memory nor on disk, then fills
        /// every field grid from it and marks it loaded. If either copy exists, nothing is created
        /// and the grids are refilled from the current myDatabase.
        /// </summary>
        private void buttonCreateDatabase_Click(object sender, EventArgs e)
        {
            string db = textBoxDatabase.Text.Trim();

            try
            {
                if (productRegistered == "yes")
                {
                    if (logonSuccessful)
                    {
                        int databaseIndex = 0;

                        bool found = isDatabasePresent(db, ref databaseIndex);

                        bool foundOnDisk = isDatabasePresentOnDisk(db);
                        if (!found && !foundOnDisk)
                        {
                            bool dbCreationSuccessful = createLibraryDatabase( db);

                            if (dbCreationSuccessful)
                            {
                                // Runs after createLibraryDatabase has made the new table
                                // myDatabase, so the grids show its fields.
                                addFieldNamesToDataGrids(db);
                                loadedDatabase = db;
                                databaseLoaded = true;
                                MessageBox.Show("Database created.");
                            }
                            else
                            {
                                databaseLoaded = false;
                                MessageBox.Show("An error occured whilst creating a new database.");
                            }


                        }
                        else
                        {
                            addFieldNamesToDataGrids(db);
                            MessageBox.Show("The datatabase of the same name is already in memory.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("You must be logged on.");
                    }

                }
                else
                {
                    MessageBox.Show("This product has to be registered.");
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
           
        }

        bool hasDatabaseBeenPreviouslyCreated(string db)
        {
            bool returnValue = false;

            return returnValue;
        }

        /// <summary>
        /// Replaces tableColumns with one new list per table, copying columns[i] in order. columns
        /// must have at least tables.Length rows, or indexing columns[i] throws.
        /// </summary>
        private void AddTableColumns(string[] tables, string[][] columns)
        {
            tableColumns = new List<List<string>>(tables.Length);
            List<string> columnList = null;

            for (int i = 0; i < tables.Length; i++)
            {
                columnList = new List<string>();

                for (int j = 0; j < columns[i].Count(); j++)
                {
                    columnList.Add(columns[i][j]);
                }

                tableColumns.Add(columnList);
            }
        }
        /// <summary>
        /// Lists table i's columns in a combo cell with the guid and date names moved to the end.
        /// For example, "guid", "name", "dateOfEntry" becomes name, guid, dateOfEntry. Names are
        /// trimmed before comparing.
        /// </summary>
        private void addColumnsToComboBox(int i, DataGridViewComboBoxCell combo)
        {
            for (int j = 0; j < tableColumns[i].Count(); j++)
            {
                if (tableColumns[i][j].Trim() == Guid || tableColumns[i][j].Trim() == DateOfEntry)
                    continue;

                combo.Items.Add(tableColumns[i][j]);
            }

            combo.Items.Add(Guid);
            combo.Items.Add(DateOfEntry);
        }


        /// <summary>
        /// Reads &lt;restoreDirectory&gt;\&lt;filebody&gt;.txt: the first line gives the field
        /// names of a new myDatabase and every later non-blank line becomes one entry. The database
        /// joins myDatabases and databaseLoaded is set only when the whole file parses. After a
        /// format error, myDatabase still holds the partly filled table, but it is not added to the
        /// list.
        /// </summary>
        bool loadTextFile(string filebody, string restoreDirectory)
        {
            bool returnValue = false;
            StreamReader sr = null;

            string directory = restoreDirectory;
            string filename = filebody + ".txt";

            directory = Path.Combine(directory, filename);

            if (File.Exists(directory))
            {
                sr = new StreamReader(directory);

                if (sr != null)
                {
                    string entry = "";

                    char[] delimiter = { '|' };

                    bool error = false;

                    // Switching on user row adding gives these grids the trailing empty row that
                    // getNumberOfNonEmptyRows and createLibraryDatabase treat as the end. This
                    // happens even if the load fails later.
                    dataGridViewColumns.AllowUserToAddRows = true;
                    dataGridViewTableToAddTo.AllowUserToAddRows = true;
                    dataGridViewTableToUpdate.AllowUserToAddRows = true;
                    dataGridViewTermsToIncludeOnResults.AllowUserToAddRows = true;

                    entry = sr.ReadLine();

                    if (!string.IsNullOrWhiteSpace(entry))
                    {
                        // Split keeps empty pieces, so "a||b" yields three fields with an empty
                        // middle one; the header's piece count fixes numberOfFields for every
                        // later line.
                        string[] fields = entry.Split(delimiter);
                        string[] dbTable = new string[fields.Length];

                        for (int i = 0; i < fields.Length; i++)
                        {
                            fields[i] = fields[i].Trim();
                            dbTable[i] = fields[i];
                        }

                        myDatabase = new MyLibrary.MyDatabase(dbTable);

                        myDatabase.Name = filebody;
                    }
                    else
                    {
                        MessageBox.Show("The text file is empty");
                        error = true;
                        sr.Close();
                    }
                   
                 
                    if (!error)
                    {
                        int row = 1;
                        // The body runs once even when the header was the last line; ReadLine then
                        // returns null, which the whitespace test skips. Blank lines are skipped
                        // and do not advance row.
                        do
                        {
                            entry = sr.ReadLine();

                            if (!string.IsNullOrWhiteSpace(entry))
                            {
                                string[] records = new string[myDatabase.numberOfFields];
                                string[] tmp = entry.Split(delimiter);

                                // A line with the wrong number of pieces aborts the whole load.
                                // row is the 1-based position of the bad line among the non-blank
                                // data lines: with two good lines and then a bad one, the message
                                // reads "Entry: 3".
                                if (tmp.Length == myDatabase.numberOfFields)
                                {
                                    for (int i = 0; i < myDatabase.numberOfFields; i++)
                                    {
                                        records[i] = tmp[i].Trim();
                                    }

                                    myDatabase.addEntry(records);
                                    row++;
                                }
                                else
                                {
                                    MessageBox.Show("The data of the text file is of the wrong format. Entry: " + row.ToString());
                                    error = true;
                                    break;
                                }
                            }

                        } while (!sr.EndOfStream);

                        sr.Close();

                        if (!error)
                        {
							myDatabases.Add(myDatabase);		

                            databaseLoaded = true;

                            returnValue = true;
                        }
                    }
                  
                     
                }
                else
                {
                    MessageBox.Show("It's not been possible to open the text archive file.");
                }
            }
            else
            {
                MessageBox.Show("No text archive file exists.");
            }

            return returnValue;
        }


        /// <summary>
        /// Clears the Fields, Update, Add and Terms grids and puts each field name of myDatabase,
        /// except the last two (date and guid), into column 0, so row i holds field i. addEntry,
        /// updateEntry and updateAllRecords use that row index as the field index. It also copies
        /// db into the Add, Backup and Search name boxes.
        /// </summary>
        private void addFieldNamesToDataGrids(string db)
        {
            dataGridViewColumns.Rows.Clear();
            dataGridViewTableToUpdate.Rows.Clear();
            dataGridViewTableToAddTo.Rows.Clear();
            dataGridViewTermsToIncludeOnResults.Rows.Clear();

            for (int col = 0; col < myDatabase.numberOfFields - 2; col++)
            {
                dataGridViewColumns.Rows.Add();
                dataGridViewColumns.Rows[col].Cells[0].Value = myDatabase.getFieldHeader(col);

                dataGridViewTableToAddTo.Rows.Add();
                dataGridViewTableToAddTo.Rows[col].Cells[0].Value = myDatabase.getFieldHeader(col);

                dataGridViewTableToUpdate.Rows.Add();
                dataGridViewTableToUpdate.Rows[col].Cells[0].Value = myDatabase.getFieldHeader(col);

                dataGridViewTermsToIncludeOnResults.Rows.Add();
                dataGridViewTermsToIncludeOnResults.Rows[col].Cells[0].Value = myDatabase.getFieldHeader(col);

            }

            textBoxDatabaseToAddTo.Text = db;
            textBoxDatabaseToBackupOrRestore.Text = db;
            textBoxSearchDatabase.Text = db;
        }

        /// <summary>
        /// Loads the named database. If it is not in memory, the file in the archive directory is
        /// read; if it is, that copy becomes myDatabase again. In both cases the grids are rebuilt
        /// from it. databaseLoaded is cleared first and set again only on success, partly inside
        /// loadTextFile.
        /// </summary>
        private void buttonLoadDatabase_Click(object sender, EventArgs e)
        {
            databaseLoaded = false;
            string db = textBoxDatabase.Text.Trim();

            try
            {
                if (productRegistered == "yes")
                {
                    if (logonSuccessful)
                    {
                        if (!string.IsNullOrWhiteSpace(db))
                        {
                            int databaseIndex = 0;

                            bool found = isDatabasePresent(db, ref databaseIndex);

                            if (!found)
                            {
                                string directory = textBoxArchiveDirectory.Text.Trim();

                                if (!string.IsNullOrWhiteSpace(directory) && directory != defaultFill.Trim())
                                {
                                    bool loadSuccessful = loadTextFile(db, directory);

                                    if (loadSuccessful)
                                    {
                                        addFieldNamesToDataGrids( db);

                                        loadedDatabase = db;

                                        MessageBox.Show("The database has been successfully loaded from file.");
                                    }
                                    else
                                    {
                                        MessageBox.Show("There was a problem loading the text file.");
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("An archive directory must be provided.");
                                }
                            }
                            else
                            {
                                // Reselecting the in-memory copy is needed so
                                // addFieldNamesToDataGrids builds the grids from this database and
                                // not the one used last.
                                myDatabase = myDatabases[databaseIndex];
                                addFieldNamesToDataGrids( db);
                                loadedDatabase = db;
                                databaseLoaded = true;
                                MessageBox.Show("The given database has already been loaded into memory.");
                            }
                        }
                        else
                        {
                            MessageBox.Show("No database name has been provided.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("You must be logged on.");
                    }
                }
                else
                {
                    MessageBox.Show("The application must be registered.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Overwrites the entry whose guid matches guidSelectedToUpdate with the values in column 1
        /// of the update grid, keeping the entry's guid and date. guidSelectedToUpdate must first
        /// have been set by Retrieve or Delete. It returns false when the database is not in memory
        /// or a value contains '|'.
        /// </summary>
        private bool updateEntry(string db)
        {
            bool returnValue = false;

            int databaseIndex = 0;

            bool found = isDatabasePresent(db, ref databaseIndex);

            if (found)
            {
                string[] records = new string[myDatabases[databaseIndex].numberOfFields];

                int location = findSelectedEntry(guidSelectedToUpdate.Trim(), myDatabases[databaseIndex]);

                bool error = false;

                for (int j = 0; j < myDatabases[databaseIndex].numberOfFields - 2; j++)
                {
                    // Row j of the update grid holds field j; a null value cell becomes "".
                    addDataCelltoString(dataGridViewTableToUpdate.Rows[j].Cells[1], ref records[j]);
                    // '|' separates fields in the saved file. A value containing it would add a
                    // field when saved, and the line would then fail loadTextFile's count check.
                    if (records[j].Contains("|"))
                    {
                        MessageBox.Show("The character: '|' is not allowed in a field value");
                        error = true;
                        break;
                    }
                }

                if (!error)
                {
                    // Writing the stored guid and date back keeps the entry's identity and
                    // original date through the update.
                    records[myDatabases[databaseIndex].numberOfFields - 1] = guidSelectedToUpdate.Trim();
                    records[myDatabases[databaseIndex].numberOfFields - 2] = dateSelectedToUpdate.Trim();

                    for (int i = 0; i < myDatabases[databaseIndex].numberOfFields; i++)
                    {
                        myDatabases[databaseIndex].setFieldValue(location, i, records[i]);
                    }

                    myDatabases[databaseIndex].Altered = true;

                    returnValue = true;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Uses the name in the Search tab, which is the database whose results the record was
        /// retrieved from.
        /// </summary>
        private void buttonUpdateEntry_Click(object sender, EventArgs e)
        {
            try
            {
                if (productRegistered == "yes")
                {
                    if (logonSuccessful)
                    {
                        string db = textBoxSearchDatabase.Text.Trim();

                        if (databaseLoaded)
                        {
                            if (!String.IsNullOrWhiteSpace(db))
                            {
                                bool updateComplete = updateEntry(db);

                                if (updateComplete)
                                {
                                    MessageBox.Show("The entry was updated successfully.");

                                }
                                else
                                {
                                    MessageBox.Show("There was an error whilst updating an entry.");
                                }
                            }
                            else
                            {
                                MessageBox.Show("No database file exists.");
                            }
                        }
                        else
                        {
                            MessageBox.Show("This database has not been loaded.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("You must be logged on.");
                    }
                }
                else
                {
                    MessageBox.Show("The application must be registered.");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sets str to the cell's value as trimmed text, or "" when the value is null, so callers
        /// never handle null.
        /// </summary>
        private void addDataCelltoString(DataGridViewCell cell, ref string str)
        {
            if (cell.Value == null)
            {
                str = "";
            }
            else
            {
                str = cell.Value.ToString().Trim();
            }

        }


        /// <summary>
        /// Sets str to in_str trimmed, or "" when in_str is null or empty.
        /// </summary>
        private void addUserClassEntryToString(string in_str, ref string str)
        {
            if (in_str == null || in_str == "")
            {
                str = "";
            }
            else
            {
                str = in_str.Trim();
            }
        }

        /// <summary>
        /// Adds one entry built from column 1 of the Add grid, with today's UTC date and a fresh
        /// guid as the last two fields. For example, with four fields, rows 0 and 1 supply the
        /// values, record[2] gets the date and record[3] the guid. The database is flagged Altered
        /// so it is saved at close. A '|' in any value adds nothing.
        /// </summary>
        private bool addEntry(int databaseIndex)
        {
            bool returnValue = false;

            bool errorInData = false;

            int fieldsInLibraryTables = myDatabases[databaseIndex].numberOfFields;
            string[] record = new string[fieldsInLibraryTables];

            for (int i = 0; i < myDatabases[databaseIndex].numberOfFields - 2; i++)
            {
                addDataCelltoString(dataGridViewTableToAddTo.Rows[i].Cells[1], ref record[i]);
                if (record[i].Contains("|"))
                {
                    MessageBox.Show("The character: '|' is not allowed in a field value");
                    errorInData = true;
                    break;
                }
            }

            record[myDatabases[databaseIndex].numberOfFields - 2] = DateTime.UtcNow.ToString("dd-MM-yyy", CultureInfo.InvariantCulture);
            record[myDatabases[databaseIndex].numberOfFields - 1] = System.Guid.NewGuid().ToString("N");

            if (!errorInData)
            {
                record[myDatabases[databaseIndex].numberOfFields - 2] = DateTime.UtcNow.ToString("dd-MM-yyy", CultureInfo.InvariantCulture);
                record[myDatabases[databaseIndex].numberOfFields - 1] = System.Guid.NewGuid().ToString("N");

                myDatabases[databaseIndex].addEntry(record);

                myDatabases[databaseIndex].Altered = true;

                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Adds to the database named on the Add tab, looked up in memory by name. The Add grid's
        /// rows supply that database's fields by index.
        /// </summary>
        private void buttonAddEntryToDataBase_Click(object sender, EventArgs e)
        {
            try
            {
                if (productRegistered == "yes")
                {
                    if (logonSuccessful)
                    {
                        if (databaseLoaded)
                        {
                            string dbToAddEntryTo = textBoxDatabaseToAddTo.Text.Trim();
                            int databaseIndex = 0;
                            bool found = isDatabasePresent(dbToAddEntryTo, ref databaseIndex);

                            if (found)
                            {
                                bool addEntryCompleted = addEntry(databaseIndex);

                                if (addEntryCompleted)
                                {
                                    MessageBox.Show("New record successfully added.");
                                }
                                else
                                {
                                    MessageBox.Show("There was a problem whilst adding a new record.");
                                }
                            }
                            else
                            {
                                MessageBox.Show("The requested database could not be found in memory.");
                            }
                        }
                        else
                        {
                            MessageBox.Show("A database must first be loaded into memory.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("You must be logged on.");
                    }
                }
                else
                {
                    MessageBox.Show("The application must be registered.");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns true when the name is reserved: null, "column", or the guid or date column name.
        /// The match is exact and case-sensitive; any other name returns false.
        /// </summary>
        private bool checkForInvalidColumn(string column)
        {
            bool returnValue = true;

            if (column == null)
            {

            }
            else
            {
                if (column == "column")
                {

                }
                else if (column == Guid)
                {

                }
                else if (column == DateOfEntry)
                {

                }
                else
                {
                    returnValue = false;
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Adds a results column for each checked field except guid and date, then always adds guid
        /// and date columns last, and returns how many fields are shown. For example, with name
        /// checked, age unchecked, guid unchecked and dateOfEntry checked, the first loop counts 2
        /// and the second adds guid, so it returns 3.
        /// </summary>
        private int getSelectedColumnsToDisplay(int numberOfColumns, ref string[] selectedEntries)
        {
            int numberOfColumnsToDisplay = 0;
            int indexOfDateOfEntry = -1;
            int indexOfGuid = -1;
            selectedEntries = new string[numberOfColumns];

            for (int i = 0; i < numberOfColumns; i++)
            {
                selectedEntries[i] = "";

                // Convert.ToBoolean of a null cell value gives false, so unchecked and
                // never-touched rows are skipped.
                if (Convert.ToBoolean(dataGridViewTermsToIncludeOnResults.Rows[i].Cells[1].Value))
                {
                    string strValueOfSelectedEntry = "";
                    addDataCelltoString(dataGridViewTermsToIncludeOnResults.Rows[i].Cells[0], ref strValueOfSelectedEntry);
                    if (strValueOfSelectedEntry != "")
                    {
                        selectedEntries[i] = strValueOfSelectedEntry;

                        if (selectedEntries[i] == Guid)
                        {
                            indexOfGuid = i;
                        }
                        else if (selectedEntries[i] == DateOfEntry)
                        {
                            indexOfDateOfEntry = i;
                        }
                        else
                        {
                            dataGridViewSelectedEntries.Columns.Add(strValueOfSelectedEntry, strValueOfSelectedEntry);
                        }

                    }
                    numberOfColumnsToDisplay = numberOfColumnsToDisplay + 1;
                }
            }

            dataGridViewSelectedEntries.Columns.Add(Guid, Guid);
            dataGridViewSelectedEntries.Columns.Add(DateOfEntry, DateOfEntry);

            // This pass adds the guid and date to selectedEntries when the user left them
            // unchecked, so they are always part of the result.
            for (int i = 0; i < numberOfColumns; i++)
            {
                if (dataGridViewTermsToIncludeOnResults.Rows[i].Cells[0].Value.ToString() == Guid)
                {
                    if (indexOfGuid == -1)
                    {
                        selectedEntries[i] = Guid;
                        numberOfColumnsToDisplay = numberOfColumnsToDisplay + 1;
                    }

                }
                if (dataGridViewTermsToIncludeOnResults.Rows[i].Cells[0].Value.ToString() == DateOfEntry)
                {
                    if (indexOfDateOfEntry == -1)
                    {
                        selectedEntries[i] = DateOfEntry;
                        numberOfColumnsToDisplay = numberOfColumnsToDisplay + 1;
                    }
                }
            }

            return numberOfColumnsToDisplay;
        }

        /// <summary>
        /// Requires exactly one checked row in the grid; the check box is the row's last cell. On
        /// success, returns true and puts that row's trimmed field name into columnToSearchIn.
        /// </summary>
        bool getFieldToSearch(DataGridView dataGridView, ref string columnToSearchIn)
        {
            columnToSearchIn = "";
            bool returnValue = false;

            int numberOfSelectedRecords = 0;
            int[] rowSelected = null;
            numberOfSelectedRecords = getNumberOfSelectedRecords(dataGridView, ref rowSelected);
            if (numberOfSelectedRecords > 1)
            {
                MessageBox.Show("More than one field has been selected - this is not allowed.");
            }
            else if (numberOfSelectedRecords == 0)
            {
                MessageBox.Show("No field has been selected - you must select a field.");
            }
            else
            {
                columnToSearchIn = dataGridView.Rows[rowSelected[0]].Cells[0].Value.ToString().Trim();
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Finds the first field whose header exactly equals the name. indexSelected stays 0 with a
        /// false result when no header matches.
        /// </summary>
        bool getIndexOfColumnToSearch(MyLibrary.MyDatabase database,string columnToSearchIn, ref int indexSelected)
        {
            bool returnValue = false;
            indexSelected = 0;

            for (int current = 0; current < database.numberOfFields; current++)
            {
                if (columnToSearchIn == database.getFieldHeader(current))
                {
                    indexSelected = current;
                    returnValue = true;
                    break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Rebuilds the results grid with one column per field, in field order, each named and
        /// headed by the field name, followed by an unnamed "Checked" check-box column. Column i
        /// therefore holds field i, and the last column is the selection mark read by
        /// getNumberOfSelectedRecords, Sum A Column and Check All.
        /// </summary>
        void addSearchHeaders(MyLibrary.MyDatabase database, ref DataGridView dataGridView)
        {
            dataGridView.Rows.Clear();
            dataGridView.Columns.Clear();

            int numberOfColumns = database.numberOfFields;
            string[] columnHeaders = new string[numberOfColumns];

            for (int i = 0; i < numberOfColumns; i++)
            {
                columnHeaders[i] = database.getFieldHeader(i);
                dataGridView.Columns.Add(columnHeaders[i], columnHeaders[i]);
            }

            DataGridViewCheckBoxColumn checkBoxColumn = new DataGridViewCheckBoxColumn();
            checkBoxColumn.HeaderText = "Checked";
            checkBoxColumn.CellTemplate = new DataGridViewCheckBoxCell();
            dataGridView.Columns.Add(checkBoxColumn);
        }

        /// <summary>
        /// Fills the results grid with every entry of the named database whose chosen field
        /// contains the keyword. "*" matches every entry. The grid's columns are rebuilt first, so
        /// earlier results are cleared even when nothing matches.
        /// </summary>
        private void searchDatabase(string columnToSearchIn,  string keyword, string db)
        {
            bool foundString = false;
            int databaseIndex = 0;
            bool found = isDatabasePresent(db, ref databaseIndex);

            if (!found)
            {
                MessageBox.Show("The requested database could not be found in memory.");
                return;
            }

            addSearchHeaders(myDatabases[databaseIndex], ref dataGridViewSelectedEntries);

            bool matchFound = true;

            int indexSelected = 0;
            bool returnValue = getIndexOfColumnToSearch(myDatabases[databaseIndex],columnToSearchIn, ref indexSelected);

            if (returnValue)
            { 
                // A keyword is required; the caller has already trimmed it, so a keyword of only
                // spaces arrives empty.
                if (!string.IsNullOrEmpty(keyword))
                {
                    if (myDatabases[databaseIndex].numberOfEntries != 0)
                    {
                        for (int entry = 0; entry < myDatabases[databaseIndex].numberOfEntries; entry++)
                        {
                            matchFound = false;
                            if (keyword == "*")
                            {
                                matchFound = true;
                            }
                            else
                            {
                                if (keyword == "")
                                {
                                    MessageBox.Show("No search option has been selected.");
                                    break;
                                }
                                else
                                {
                                    // Contains is case-sensitive and ordinal: "red" matches "bred"
                                    // but not "Red".
                                    if (myDatabases[databaseIndex][entry,indexSelected].Trim().Contains(keyword))
                                    {
                                        matchFound = true;
                                    }
                                }
                            }
          
                            if (matchFound)
                            {
                                 string[] records = new string[myDatabases[databaseIndex].numberOfFields];

                                for (int i = 0; i < myDatabases[databaseIndex].numberOfFields; i++)
                                {
                                    records[i] = myDatabases[databaseIndex][entry,i].Trim();
                                }

                                // Only the field cells are filled; the trailing check-box cell
                                // stays unset and reads as unchecked.
                                dataGridViewSelectedEntries.Rows.Add(records);
                                dataGridViewSelectedEntries.Update();
                                foundString = true;
                            }
                            

                        }

                        if (!foundString)
                        {
                            MessageBox.Show("String " + keyword + " not found.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("The database is empty.");
                    }
                }
                else
                {
                    MessageBox.Show("A keyword must be provided.");
                }
            }
            else
            {
                MessageBox.Show("The column specified was not found.");
            }
        
        }

        /// <summary>
        /// Needs exactly one checked field in the Terms grid before searching the database named on
        /// the Search tab.
        /// </summary>
        private void buttonSearchDatabaser_Click(object sender, EventArgs e)
        {
            try
            {
                if (productRegistered == "yes")
                {
                    if (logonSuccessful)
                    {

                        string keyword = textBoxKeywordToSearchFor.Text.Trim();
                        string db = textBoxSearchDatabase.Text.Trim();
                        string columnToSearchIn = null;
                        bool returnValue = getFieldToSearch(dataGridViewTermsToIncludeOnResults, ref columnToSearchIn);
                       
                        if(returnValue)
                        {
                            if (databaseLoaded)
                            {
                                searchDatabase(columnToSearchIn, keyword, db);
                            }
                            else
                            {
                                MessageBox.Show("A database has not been loaded.");
                            }
                        }
                        else
                        {
                            MessageBox.Show("A field in which to must must be selected.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("You must be logged on.");
                    }
                }
                else
                {
                    MessageBox.Show("The application must be registered.");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the single checked result row from both the database and the grid. It reads the
        /// row's field cells by position, takes the guid from the last field, finds the matching
        /// entry and removes it, then flags the database Altered so the change is saved at close.
        /// </summary>
        private void deleteSelection()
        {
            int rowsSelected = 0;
            int[] location = null;

            rowsSelected = getNumberOfSelectedRecords(dataGridViewSelectedEntries, ref location);
            if (rowsSelected > 1)
            {
                MessageBox.Show("More than one record has been selected - this is not allowed.");
            }
            else if (rowsSelected == 0)
            {
                MessageBox.Show("No record has been selected - you must select a record.");
            }
            else
            {
                DataGridViewRow RowToBeRemoved = dataGridViewSelectedEntries.Rows[location[0]];

                int databaseIndex = 0;
                string db = textBoxSearchDatabase.Text.Trim();
                bool found = isDatabasePresent(db, ref databaseIndex);

                if (!found)
                {
                    MessageBox.Show("The requested database could not be found in memory.");
                    return;
                }

                string[] records = new string[myDatabases[databaseIndex].numberOfFields];

                getRecordFromSearchDataGridView(ref records, RowToBeRemoved);

                // The guid sits at numberOfFields - 1 because addSearchHeaders put the fields in
                // order, with the check-box column after them.
                string guid = records[myDatabases[databaseIndex].numberOfFields - 1].Trim();
                string date = records[myDatabases[databaseIndex].numberOfFields - 2].Trim();

                guidSelectedToUpdate =guid;
                dateSelectedToUpdate =date;

                int index = 0;

                index = findSelectedEntry(guid, myDatabases[databaseIndex]);

				myDatabases[databaseIndex].removeEntry(index);
				myDatabases[databaseIndex].Altered = true;

				dataGridViewSelectedEntries.Rows.Remove(RowToBeRemoved);

                dataGridViewSelectedEntries.Update();

                MessageBox.Show("Record successfully deleted.");
            }
        }


        private void buttonDeleteSelection_Click(object sender, EventArgs e)
        {
            try
            {
                if (productRegistered == "yes")
                {
                    if (logonSuccessful)
                    {
                        if (databaseLoaded)
                        {
                            deleteSelection();
                        }
                        else
                        {
                            MessageBox.Show("A database has not been loaded.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("You must be logged on.");
                    }
                }
                else
                {
                    MessageBox.Show("The application must be registered.");
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the column definitions of dataGridView into the target, then adds a clone of each
        /// row with its values copied cell by cell, by position. The target should start with no
        /// columns. The source's row count includes its new-row placeholder when user row adding is
        /// on.
        /// </summary>
        private void cloneDataGridView(DataGridView dataGridView, ref DataGridView tempDataGridSelection)
        {
            DataGridViewRow rw = new DataGridViewRow();
            foreach (DataGridViewColumn c in dataGridView.Columns)
            {
                tempDataGridSelection.Columns.Add(c.Clone() as DataGridViewColumn);
            }
            for (Int32 r = 0; r < dataGridView.Rows.Count; r++)
            {
                rw = (DataGridViewRow)dataGridView.Rows[r].Clone();
                Int32 count = 0;
                foreach (DataGridViewCell cell in dataGridView.Rows[r].Cells)
                {

                    rw.Cells[count].Value = cell.Value;
                    count++;
                }
 
                tempDataGridSelection.Rows.Add(rw);
                tempDataGridSelection.Update();
            }
        }
        /// <summary>
        /// Narrows the current results rather than searching the database. The grid is copied,
        /// cleared, and refilled with the copied rows whose chosen column contains the keyword. The
        /// database is looked up only to turn the field name into an index, which equals the grid
        /// column index because addSearchHeaders kept the field order.
        /// </summary>
        private void searchSelection( string keyWord, string columnToSearchIn)
        {
            bool matchFound = false;
            DataGridView tempDataGridSelection = new DataGridView();

            cloneDataGridView(dataGridViewSelectedEntries, ref tempDataGridSelection);

            tempDataGridSelection.Refresh();

            dataGridViewSelectedEntries.Rows.Clear();

            bool foundString = false;

            int indexSelected = 0;
            int databaseIndex = 0;


            string db = textBoxSearchDatabase.Text.Trim();
            bool found = isDatabasePresent(db, ref databaseIndex);

            if (!found)
            {
                MessageBox.Show("The requested database could not be found in memory.");
                return;
            }

            bool columnFound = getIndexOfColumnToSearch(myDatabases[databaseIndex], columnToSearchIn,  ref indexSelected);

            if (columnFound)
            {
                // More than one row is required because one row is the new-row placeholder; a grid
                // holding only that row counts as empty.
                if (tempDataGridSelection.Rows.Count > 1)
                {
                    for (int entry = 0; entry < tempDataGridSelection.Rows.Count; entry++)  
                    {
						if (tempDataGridSelection.Rows[entry].Cells[indexSelected].Value != null)
						{
							if (tempDataGridSelection.Rows[entry].Cells[indexSelected].Value.ToString().Trim().Contains(keyWord))
							{
								matchFound = true;
							}
						}

                        // matchFound is reset after each added row, so every row is tested on its
                        // own.
                        if (matchFound)
                        {
                            foundString = true;

                            DataGridViewRow rw = (DataGridViewRow)tempDataGridSelection.Rows[entry].Clone();
                            Int32 count = 0;
                            foreach (DataGridViewCell cell in tempDataGridSelection.Rows[entry].Cells)
                            {
                                rw.Cells[count].Value = cell.Value;
                                count++;
                            }

                            dataGridViewSelectedEntries.Rows.Add(rw);
                            dataGridViewSelectedEntries.Update();

                            matchFound = false;
                        }
 

                    }

                    if (!foundString)
                    {
                        MessageBox.Show(keyWord + " not found.");
                    }
                }
                else
                {
                    MessageBox.Show("The data grid is empty.");
                }
            }
            else
            {
                MessageBox.Show("The column specified was not found.");
            }
        }

        private void buttonSearchSelection_Click(object sender, EventArgs e)
        {
            try
            {
                if (productRegistered == "yes")
                {
                    if (logonSuccessful)
                    {
                        string keyWord = textBoxKeywordToSearchFor.Text.Trim();

                        if (!string.IsNullOrWhiteSpace(keyWord))
                        {
                            string columnToSearchIn = "";
                            bool returnValue = getFieldToSearch(dataGridViewTermsToIncludeOnResults, ref columnToSearchIn);

                            if (returnValue)
                            { 
                                if (databaseLoaded)
                                {
                                    searchSelection(keyWord, columnToSearchIn);
                                }
                                else
                                {
                                    MessageBox.Show("The database must be loaded first.");
                                }
                            }
                            else
                            {
                                MessageBox.Show("A field to search in must be selected.");
                            }
                        }
                        else
                        {
                            MessageBox.Show("A keyword must be provided.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("You must be logged on.");
                    }

                }
                else
                {
                    MessageBox.Show("The application must be registered.");
                }
            
            }
           
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
      
        private void textBoxDatabase_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Counts rows whose last cell is checked and fills rowSelected with their indexes in
        /// ascending order; for example, rows 0 and 2 checked gives 2 and [0, 2]. A null cell value
        /// converts to false, so unchecked rows are not counted.
        /// </summary>
        int getNumberOfSelectedRecords(DataGridView dataGridView, ref int[] rowSelected )
        {
            int row = 0;

            List<int> listOfSelectedRows = new List<int>();

            int counter = 0;

            foreach(DataGridViewRow r in dataGridView.Rows)
            {
                
                int numberOfCellsInRow = r.Cells.Count;
                if (Convert.ToBoolean(r.Cells[numberOfCellsInRow - 1].Value))
                {
                    listOfSelectedRows.Add(counter);

                    row = row + 1;
                }
                counter++;
            }

            rowSelected = new int[listOfSelectedRows.Count];

            for (int i = 0; i < listOfSelectedRows.Count; i++)
            {
                rowSelected[i] = listOfSelectedRows[i];
            }

            return row;
        }

        /// <summary>
        /// Adds one row per column of the table, including guid and date, but writes only the other
        /// names, so the last two rows stay blank. For example, four columns give four rows with
        /// two named.
        /// </summary>
        private void addRecordDataGridView(string table, DataGridView dataGridView)
        {
            int numberOfColumns = 0;
            int tableIndex = getTableStorageIndex(table);

            numberOfColumns = tableColumns[tableIndex].Count();
            for (int col = 0; col < numberOfColumns; col++)
            {
                dataGridView.Rows.Add();
            }

            int index = 0;

            for (int j = 0; j < numberOfColumns; j++)
            {
                if (tableColumns[tableIndex][j].Trim() == DateOfEntry)
                {
                    continue;
                }
                else if (tableColumns[tableIndex][j].Trim() == Guid)
                {
                    continue;
                }
                else
                {
                    dataGridView.Rows[index].Cells[0].Value = tableColumns[tableIndex][j].Trim();
                    index++;
                }
            }
        }

        /// <summary>
        /// Adds one row per column minus two and fills them with the non-guid, non-date names in
        /// order. The counts line up only when the table has exactly one guid column and one date
        /// column.
        /// </summary>
        private void updateRecordDataGridView(string table, DataGridView dataGridView)
        {
            int numberOfColumns = 0;
            int tableIndex = getTableStorageIndex(table);

            numberOfColumns = tableColumns[tableIndex].Count();
            int numberOfColumnsMinusGuidAndDate = numberOfColumns - 2;
            for (int col = 0; col < numberOfColumnsMinusGuidAndDate; col++)
            {
                dataGridView.Rows.Add();
            }

            int index = 0;

            for (int j = 0; j < numberOfColumns; j++)
            {
                if (tableColumns[tableIndex][j].Trim() == DateOfEntry)
                {
                    continue;
                }
                else if (tableColumns[tableIndex][j].Trim() == Guid)
                {
                    continue;
                }
                else
                {
                    dataGridView.Rows[index].Cells[0].Value = tableColumns[tableIndex][j].Trim();
                    index++;
                }
            }
        }


        /// <summary>
        /// Appends one row per table column, each with a fresh check box in column 1, then writes
        /// the ordinary names into the first rows and the guid and date names into the last two.
        /// Writing starts at row 0, so the grid must be empty beforehand. Unlike the helpers above,
        /// these comparisons do not trim the names.
        /// </summary>
        private void updateDataGridViewTermsToIncludeOnResults(string table)
        {
            int numberOfColumns = 0;
            int rowNumber = 0;
            int tableIndex = getTableStorageIndex(table);

            numberOfColumns = tableColumns[tableIndex].Count();
            for (int col = 0; col < numberOfColumns; col++)
            {
                rowNumber = dataGridViewTermsToIncludeOnResults.Rows.Add();
                DataGridViewRow row = dataGridViewTermsToIncludeOnResults.Rows[rowNumber];
                DataGridViewCheckBoxCell checkbox = new DataGridViewCheckBoxCell();
                row.Cells[1] = checkbox;
            }

            int index = 0;

            for (int j = 0; j < numberOfColumns; j++)
            {
                if (tableColumns[tableIndex][j] == DateOfEntry)
                {
                    continue;
                }
                else if (tableColumns[tableIndex][j] == Guid)
                {
                    continue;
                }
                else
                {
                    dataGridViewTermsToIncludeOnResults.Rows[index].Cells[0].Value = tableColumns[tableIndex][j].Trim();
                    index++;
                }
            }

            dataGridViewTermsToIncludeOnResults.Rows[index].Cells[0].Value = Guid;
            index++;
            dataGridViewTermsToIncludeOnResults.Rows[index].Cells[0].Value = DateOfEntry;
            dataGridViewTermsToIncludeOnResults.Update();
        }

        /// <summary>
        /// Returns the index of the last column named exactly like Guid, or 0 when none is.
        /// </summary>
        private int getIndexOfGuid(string[] columns)
        {
            int index = 0;

            for (int i = 0, numberOfColumns = columns.Length; i < numberOfColumns; ++i)
            {
                if (columns[i].Trim() == Guid)
                {
                    index = i;
                }
            }

            return index;
        }

        /// <summary>
        /// Reads the guid from the given row by finding the guid column among the results grid's
        /// header texts.
        /// </summary>
        string getGuidOfSelectesRow(DataGridViewRow row, string table)
        {
            string guidSelected;

            int numberOfColumns = this.dataGridViewSelectedEntries.Columns.Count;

            string[] columns = new string[numberOfColumns];

            for (int i = 0; i < numberOfColumns; ++i)
            {
                columns[i] = dataGridViewSelectedEntries.Columns[i].HeaderText.Trim();
            }

            int index = getIndexOfGuid(columns);

            guidSelected = row.Cells[index].Value.ToString().Trim();

            return guidSelected;
        }
        private bool searchSelectedRow(DataGridViewRow row, string table)
        {
            bool found = true;

            return found;
        }

        /// <summary>
        /// Clears the update grid, checks that exactly one result row is selected, and rebuilds the
        /// update grid's field rows from tableColumns for the table. Update Entry is enabled only
        /// when the selection is valid.
        /// </summary>
        private void retreiveSelectedRecord(string table)
        {
            dataGridViewTableToUpdate.Rows.Clear();

            int rowsSelected = 0;
            int[] location = null;

            rowsSelected = getNumberOfSelectedRecords(dataGridViewSelectedEntries, ref location);
            if (rowsSelected > 1)
            {
                buttonUpdateEntry.Enabled = false;
                MessageBox.Show("More than one record has been selected - this is not allowed.");
            }
            else if (rowsSelected == 0)
            {
                buttonUpdateEntry.Enabled = false;
                MessageBox.Show("No record has been selected - you must select a record.");
            }
            else
            {
                DataGridViewRow row = dataGridViewSelectedEntries.Rows[location[0]];

                updateRecordDataGridView(table, dataGridViewTableToUpdate);
        

                bool found = searchSelectedRow(row, table);


                if (found)
                {
                    buttonUpdateEntry.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Copies the first record.Length cells of the row as trimmed text, by position; callers
        /// size the array to numberOfFields so the check-box column is left out. Every copied cell
        /// must hold a value.
        /// </summary>
        private void getRecordFromSearchDataGridView(ref string[] record, DataGridViewRow row)
        {
            for (int i = 0; i < record.Length; i++)
            {
                record[i] = row.Cells[i].Value.ToString().Trim();
            }
        }

        /// <summary>
        /// Returns the index of the first entry whose last field (the guid) equals guidSelected
        /// exactly, or -1 when none does.
        /// </summary>
        private int findSelectedEntry(string guidSelected, MyLibrary.MyDatabase database)
        {
            int index = -1;

            for (int i = 0; i < database.numberOfEntries; i++)
            {
                if (database.getFieldValue(i, database.numberOfFields - 1).Equals(guidSelected))
                {
                    index = i;
                    break;
                }
            }

            return index;
        }

        /// <summary>
        /// Loads the single checked result row into the update grid's value column and stores its
        /// guid and date for updateEntry. Update Entry is enabled on success and disabled when zero
        /// or several rows are checked.
        /// </summary>
        private void retreiveSelectedRecord()
        {
     
            int rowsSelected = 0;
            int[] location = null;

            rowsSelected = getNumberOfSelectedRecords(dataGridViewSelectedEntries, ref location);
            if (rowsSelected > 1)
            {
                buttonUpdateEntry.Enabled = false;
                MessageBox.Show("More than one record has been selected - this is not allowed.");
            }
            else if (rowsSelected == 0)
            {
                buttonUpdateEntry.Enabled = false;
                MessageBox.Show("No record has been selected - you must select a record.");
            }
            else
            {
                    DataGridViewRow row = dataGridViewSelectedEntries.Rows[location[0]];

                    int databaseIndex = 0;

                    string db = textBoxSearchDatabase.Text.Trim();
                    bool found = isDatabasePresent(db, ref databaseIndex);

                    if (!found)
                    {
                        MessageBox.Show("The requested database could not be found in memory.");
                        return;
                    }

                    string[] records = new string[myDatabases[databaseIndex].numberOfFields];

                    getRecordFromSearchDataGridView(ref records, row);

                    string guid = records[myDatabases[databaseIndex].numberOfFields - 1].Trim();
                    string date = records[myDatabases[databaseIndex].numberOfFields - 2].Trim();

                    guidSelectedToUpdate = guid;
                    dateSelectedToUpdate = date;

                    int index = 0;

                    index = findSelectedEntry(guid, myDatabases[databaseIndex]);

                    for (int i = 0; i < myDatabases[databaseIndex].numberOfFields - 2; i++)
                    {
                        // Row i of the update grid must already exist; addFieldNamesToDataGrids
                        // creates these rows when the database is loaded.
                        dataGridViewTableToUpdate.Rows[i].Cells[1].Value = records[i].Trim();
                    }

                    buttonUpdateEntry.Enabled = true;                
            }
        }

        private void buttonRetreiveSelectedRecord_Click(object sender, EventArgs e)
        {
            try
            {
                if (productRegistered == "yes")
                {
                    if (logonSuccessful)
                    {
                        if (databaseLoaded)
                        {
                            retreiveSelectedRecord();
                        }
                        else
                        {
                            MessageBox.Show("A database has not been loaded.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("You must be logged on.");
                    }
                }
                else
                {
                    MessageBox.Show("The application must be registered.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the assembly's name and its major.minor.build version; the revision number is not
        /// shown.
        /// </summary>
        private void buttonAbout_Click(object sender, EventArgs e)
        {
            try
            {
                System.Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                string applicationName = " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
                string versionNumber = "                    " + version.Major.ToString() + "." + version.Minor.ToString() + "." + version.Build.ToString() + ".";
                string companyName = "                Example Software Co.";

                string phoneSupport = "Support phone number   +00 (0)0000000000";
                string copyright = "                                  (c) Example Author";
                MessageBox.Show("Application Name: " + applicationName + "\nPublisher: " + companyName + "\nVersion: " + versionNumber + "\n" +
                    phoneSupport + "\n\n" +
                    copyright);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the value of the single checked update-grid row into that field of every entry.
        /// The row index is used as the field index, which matches because addFieldNamesToDataGrids
        /// lists the fields in order. For example, row 2 checked with "blue" sets field 2 of every
        /// entry to "blue".
        /// </summary>
        bool updateAllRecords(int databaseIndex)
        {
            bool returnValue = false;

            int rowsSelected = 0;
            int[] location = null;
            string value = null;


            rowsSelected = getNumberOfSelectedRecords(dataGridViewTableToUpdate, ref location);
            if (rowsSelected > 1)
            {      
                MessageBox.Show("More than one field has been selected - this is not allowed.");
            }
            else if (rowsSelected == 0)
            {               
                MessageBox.Show("No field has been selected - you must select a field.");
            }
            else
            {
                 value = dataGridViewTableToUpdate.Rows[location[0]].Cells[1].Value.ToString().Trim();
                 for (int i = 0; i < myDatabases[databaseIndex].numberOfEntries; i++)
                 {
				 	myDatabases[databaseIndex].setFieldValue(i,location[0],value);
                 }

                returnValue = true;
            }

            return returnValue;
        }


        private void buttonUpdateAllColumns_Click(object sender, EventArgs e)
        {
            try
            {
                string db = this.textBoxSearchDatabase.Text.Trim();

                if (productRegistered == "yes")
                {
                    if (logonSuccessful)
                    { 
                        int databaseIndex = 0;
                        bool found = isDatabasePresent(db, ref databaseIndex);

                        if (found)
                        { 
                            bool updateDone = updateAllRecords(databaseIndex);

                            if (updateDone)
                            {
                                // Every database in memory is flagged Altered, not only the
                                // updated one, so all of them are rewritten at close.
                                for(int i = 0; i < myDatabases.Count; i++)
                                {
                                    myDatabases[i].Altered = true;
                                }
                                MessageBox.Show("All records have been updated with the field's value selected");


                            }
                            else
                            {
                                MessageBox.Show("There has been a problem updating all the records.");
                            }
                        }
                        else
                        {
                            MessageBox.Show("The database selected could not be found.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("The user must be logged in.");
                    }
                }
                else
                {
                    MessageBox.Show("The application must be registered.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Linear search by exact name that returns the first match. databaseIndex is 0 when
        /// nothing matches, so callers must check the result before using the index.
        /// </summary>
        bool isDatabasePresent(string db, ref int databaseIndex)
        {
            databaseIndex = 0;
            bool found = false;

            for (int i = 0; i < myDatabases.Count; i++)
            {
                if (myDatabases[i].Name == db)
                {
                    databaseIndex = i;
                    found = true;
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// Overwrites &lt;archive directory&gt;\&lt;db&gt;.txt with a header line of field names
        /// and one line per entry, all joined by '|'. For example, fields a and b with one entry 1
        /// and 2 give "a|b" then "1|2". Altered is cleared afterwards.
        /// </summary>
        bool backUpDatabaseToTextFile(string db)
        {
            bool returnValue = false;

            string dataDirectory = textBoxArchiveDirectory.Text.Trim();

            // The raw trimmed text is compared with "" and with defaultFill; any other text is
            // used as the directory as typed.
            if (!(dataDirectory == "" || dataDirectory == defaultFill))
            {
                string directory = dataDirectory;
                string filename = db + ".txt";

                directory = Path.Combine(directory, filename);

                int iDBToWriteFrom = 0;
                bool found = isDatabasePresent(db,ref iDBToWriteFrom);

                StreamWriter sw = null;

                // The file is opened, and so emptied, only for a table that is in memory.
                sw = found ? new StreamWriter(directory, false) : StreamWriter.Null;

                if (sw != null)
                {

                    string entry = "";

                    if (found)
                    {

                        for (int i = 0; i < myDatabases[iDBToWriteFrom].numberOfFields; i++)
                        {
                            string field = "";
                            field = myDatabases[iDBToWriteFrom].getFieldHeader(i);

                            if (i < myDatabases[iDBToWriteFrom].numberOfFields - 1)
                            {
                                entry = entry + field + "|";
                            }
                            else
                            {
                                entry = entry + field;
                            }
                        }

                        sw.WriteLine(entry);

                        for (int row = 0; row < myDatabases[iDBToWriteFrom].numberOfEntries; row++)
                        {

                            entry = "";

                            for (int col = 0; col < myDatabases[iDBToWriteFrom].numberOfFields; col++)
                            {
                                string entryValue = "";
                                entryValue = myDatabases[iDBToWriteFrom].getFieldValue(row, col);

                                if (col < myDatabases[iDBToWriteFrom].numberOfFields - 1)
                                {
                                    entry = entry + entryValue + "|";
                                }
                                else
                                {
                                    entry = entry + entryValue;
                                }
                            }
                            sw.WriteLine(entry);
                        }

                        sw.Close();

					    myDatabases[iDBToWriteFrom].Altered = false;

                        returnValue = true;
                    }
                    else
                    {
                        MessageBox.Show("The database " + db + " could not be found.");
                    }
                }
                else
                {
                    MessageBox.Show("Could not open a text file to write to, when backing up database: " + db);
                }
            }
            else
            {
                MessageBox.Show("An archive directory does not exist - no backup has been done.");
            }

            return returnValue;
        }

        /// <summary>
        /// Backs up the database named on the Backup tab. databaseLoaded must be set, but the name
        /// is looked up again inside backUpDatabaseToTextFile.
        /// </summary>
        private void buttonBackupDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                if (productRegistered == "yes")
                {
                    if (logonSuccessful)
                    {
                        string db = textBoxDatabaseToBackupOrRestore.Text.Trim();

                        if (!string.IsNullOrEmpty(db))
                        {
                            if (databaseLoaded)
                            {
                                bool backupComplete = backUpDatabaseToTextFile(db);

                                if (backupComplete)
                                {
                                    MessageBox.Show("The database was backed up successfully.");
                                }
                                else
                                {
                                    MessageBox.Show("There was a problem backing up database: " + db);
                                }
                            }
                            else
                            {
                                MessageBox.Show("This database has not been loaded.");
                            }
                        }
                        else
                        {
                            MessageBox.Show("A text backup file has not been provided");
                        }
                    }
                    else
                    {
                        MessageBox.Show("You must be logged on.");
                    }
                }
                else
                {
                    MessageBox.Show("The application mut be registered.");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the ProductId value from HKLM\Software\Microsoft\Windows NT\CurrentVersion in
        /// the operating system's native view; a missing value throws when ToString is called on
        /// null.
        /// </summary>
        string getProductID()
        {
            string productId = "";
            RegistryKey localKey = null;

            if (Environment.Is64BitOperatingSystem)
                localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            else
                localKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);

            RegistryKey rk = localKey.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion");
            productId = rk.GetValue("ProductId").ToString();

            return productId;
        }

        /// <summary>
        /// Runs the typed unlock code and the ProductId through DecodeKey and compares them. On a
        /// match productRegistered becomes "yes"; otherwise the encoded key is shown and placed in
        /// the label. The change stays in memory until FormClosing writes it to the registry.
        /// </summary>
        private void buttonRegister_Click(object sender, EventArgs e)
        {
            try
            {
                string productId = getProductID();

                string suppliedKey = DecodeKey(textBoxSuppliedCode.Text.Trim());

                string DecodedProductId = DecodeKey(productId);
                string EncodedProductId = EncodeKey(productId);

                if (DecodedProductId != suppliedKey)
                {
                    MessageBox.Show("Please email licensing@vendor.example with key: " + System.Environment.NewLine + System.Environment.NewLine + EncodedProductId + System.Environment.NewLine + System.Environment.NewLine + " to obtain your unlock code");

                    labelRegistrationKeyValue.Text = EncodedProductId;

                    productRegistered = "no";
                }
                else
                {
                    this.productRegistered = "yes";

 
                    MessageBox.Show("Application registered on this device");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clipboard.SetText rejects an empty string, which is what the label holds once Load has
        /// found the product registered, so the catch shows that error.
        /// </summary>
        private void buttonCopyToClipBoard_Click(object sender, EventArgs e)
        {
            try
            { 
               Clipboard.SetText(labelRegistrationKeyValue.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Only the in-memory flag changes; FormClosing saves "no" to the registry.
        /// </summary>
        private void buttonUnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                this.productRegistered = "no";
                labelRegistrationKey.Text = "Key to un-register";
                MessageBox.Show("Application un-registered on this device");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Checks the typed username and password against the users table: field 0 must equal the
        /// username and field 1 the password, both trimmed and compared as stored text. The first
        /// matching entry logs the user on and sets administrator when field 2 is "yes". Both flags
        /// are cleared first, so a failed attempt also logs out the previous user.
        /// </summary>
        private void buttonLogon_Click(object sender, EventArgs e)
        {
            logonSuccessful = false;
            administrator = false;

            try
            {
                if (connected)
                { 
                    if (productRegistered == "yes")
                    {
                        string username = textBoxUserName.Text.Trim();
                        string password = textBoxPassword.Text.Trim();

                        int databaseIndex = 0;
                        bool found = isDatabasePresent(usersDatabase, ref databaseIndex);
                        MyLibrary.MyDatabase userDatabase = myDatabases[databaseIndex];

                        if (found)
                        {
                            logonSuccessful = false;
                            for (int i = 0; i < userDatabase.numberOfEntries; i++)
                            {
                                if (userDatabase.getFieldValue(i, 0).Trim() == username && userDatabase.getFieldValue(i, 1).Trim() == password)
                                {
                                    logonSuccessful = true;
                                    string administratorString = userDatabase.getFieldValue(i, 2).Trim();

                                    if (administratorString == "yes")
                                    {
                                        administrator = true;
                                    }
                                    else
                                    {
                                        administrator = false;
                                    }

                                    MessageBox.Show("Logon successful.");
                                    break;
                                }
                            }

                            if (!logonSuccessful)
                            {
                                MessageBox.Show("Not a valid username and/or password.");
                            }
                        }
                        else
                        {
                            MessageBox.Show("It was not possible to load a required database. Connect first. ");
                        }
                    }
                    else
                    {
                        MessageBox.Show("The product must be registered before this application can be used.");
                    }
                }
                else
                {
                    MessageBox.Show("You must connect first.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Scales the form's direct child controls by the relative change in form size, then
        /// records the new size. For example, CW = 1000 and a new width of 1200 give a ratio of
        /// 0.2, so a control at Left 100 and Width 50 moves to 120 and widens to 60.
        /// </summary>
        private void FrontPage_Resize(object sender, EventArgs e)
        {
            try
            {
                double widthRatio = (double)(Width - CW) / CW;
                double heightRatio = (double)(Height - CH) / CH;
                // Controls holds only tabControlDatabases, so the tab control grows while the
                // controls inside its pages keep their size and position.
                foreach (Control ctrl in Controls)
                {
                    // Casting to int truncates toward zero, so small changes can do nothing, and
                    // rounding can build up over many resizes.
                    ctrl.Width += (int)(ctrl.Width * widthRatio);
                    ctrl.Height += (int)(ctrl.Height * heightRatio);
                    ctrl.Left += (int)(ctrl.Left * widthRatio);
                    ctrl.Top += (int)(ctrl.Top * heightRatio);
                }
                CW = Width;
                CH = Height;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Collects the non-empty field names at the top of dataGridViewColumns. It returns true
        /// and stops at the first reserved name, and fills columns only when no reserved name was
        /// found.
        /// </summary>
        bool gatherColumns( ref string[] columns)
        {
            bool errorFound = false;
            int numberOfColumns = getNumberOfNonEmptyRows(dataGridViewColumns);
            List<string> columnList = new List<string>();
            string tempColumn = "";
            for (int i = 0; i < numberOfColumns; i++)
            {
                if (!string.IsNullOrWhiteSpace(dataGridViewColumns.Rows[i].Cells[0].ToString()))
                {
                   

                    addDataCelltoString(dataGridViewColumns.Rows[i].Cells[0], ref tempColumn);
                    if (tempColumn != "")
                    {
                        errorFound = checkForInvalidColumn(tempColumn);
                        if (!errorFound)
                        {
                            columnList.Add(tempColumn.Trim());
                        }
                        else
                        {
                            break;
                        }
                    }
                    
                }
            }

            if (!errorFound)
            {
                columns = new string[columnList.Count];
                for (int i = 0; i < columnList.Count; i++)
                {
                    columns[i] = columnList[i];
                }
            }
            return errorFound;

        }

        /// <summary>
        /// Returns the position of the table name in tablesInDatabase, or 0 when it is absent, so
        /// an unknown name maps to the first table's columns.
        /// </summary>
        int getTableStorageIndex(string table)
        {
            int index = 0;

            for (int i = 0; i < tablesInDatabase.Count(); i++)
            {
                if (table == tablesInDatabase[i])
                {
                    index = i;
                    break;
                }
            }

            return index;
        }

        private void dataGridViewSelectedEntries_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Sorts the list in place, newest first, and returns the same list.
        /// </summary>
        static List<DateTime> SortDescending(List<DateTime> list)
        {
            list.Sort((x, y) => y.CompareTo(x));

            return list;
        }

        /// <summary>
        /// Bubble-sorts a copy of the dates into descending order while moving their original
        /// indexes alongside, then fills location[k] with the sorted position of original row k.
        /// For example, days 1, 3 and 2 sort to 3, 2, 1 with originalIndexes [1, 2, 0], giving
        /// location [2, 0, 1]. location must hold at least as many slots as there are dates.
        /// </summary>
        void Sort(List<DateTime> arrayToSort, int[] location, ref List<DateTime> sortedDates)
        {

            int k, i, j = arrayToSort.Count;
            int n = arrayToSort.Count;

            sortedDates = new List<DateTime>();
            List<int> originalIndexes = new List<int>();

            for (k = 0; k < j; k++)
            {
                originalIndexes.Add(k);
                sortedDates.Add(arrayToSort[k]);
            }

            /* pass n-1 times over the values */
            bool flag;
            DateTime temp;
            int temp1;

            do
            {
                flag = false;
               
                for (k = 1; k < j; k++)
                {
                    if (sortedDates[k] > sortedDates[k - 1])
                    {
                        temp = sortedDates[k - 1];
                        sortedDates[k - 1] = sortedDates[k];
                        sortedDates[k] = temp;

                        temp1 = originalIndexes[k - 1];
                        originalIndexes[k - 1] = originalIndexes[k];
                        originalIndexes[k] = temp1;

                        flag = true;
                    }
                }
                // Each pass carries the smallest remaining date to the end, so the next pass can
                // stop one slot earlier.
                j--;
            } while (flag == true);

            // This loop inverts originalIndexes: for each original row k it finds the slot i that
            // now holds it.
            int[] sortedPositions = new int[n];

            for (k = 0; k < n; k++)
            {
                for (i = 0; i < n; i++)
                {
                    if (k == originalIndexes[i])
                    {
                        sortedPositions[k] = i;

                        break;
                    }
                }
            }
            for (k = 0; k <n; k++)
            {
                location[k] = sortedPositions[k];
            }
        }
        /// <summary>
        /// Splits the text by '-' or '/' according to the format in the date combo and converts the
        /// parts to numbers. The combo is disabled and offers only "dd-mm-yyyy", so in practice
        /// part 0 is the day, part 1 the month and part 2 the year. Any other format text leaves
        /// all three at zero.
        /// </summary>
        void establishDate(string entry, ref int year, ref int month, ref int day)
        {

            if (comboBoxDateFormat.Text == "dd-mm-yyyy")
            {
                string[] sdate = entry.Split('-');

                year = Convert.ToInt32(sdate[2]);
                month = Convert.ToInt32(sdate[1]);
                day = Convert.ToInt32(sdate[0]);

            }
            else if (comboBoxDateFormat.Text == "yyyy-mm-dd")
            {
                string[] sdate = entry.Split('-');

                year = Convert.ToInt32(sdate[0]);
                month = Convert.ToInt32(sdate[1]);
                day = Convert.ToInt32(sdate[2]);
            }
            else if (comboBoxDateFormat.Text == "yyyy/mm/dd")
            {
                string[] sdate = entry.Split('/');

                year = Convert.ToInt32(sdate[0]);
                month = Convert.ToInt32(sdate[1]);
                day = Convert.ToInt32(sdate[2]);
            }
            else if (comboBoxDateFormat.Text == "dd/mm/yyyy")
            {
                string[] sdate = entry.Split('/');

                year = Convert.ToInt32(sdate[2]);
                month = Convert.ToInt32(sdate[1]);
                day = Convert.ToInt32(sdate[0]);
            }

          
        }


        /// <summary>
        /// Reorders the results grid by each row's date. It parses the date cells, ranks them
        /// newest first with Sort, copies the grid, then writes each copied row into its ranked
        /// position. "Most Recent" puts the newest first; any other choice mirrors the order.
        /// </summary>
        private void buttonOrderByDate_Click(object sender, EventArgs e)
        {
            try
            {
                int numberOfColumns = dataGridViewSelectedEntries.Columns.Count;

                int numberOfRows = getNumberOfNonEmptyRows(dataGridViewSelectedEntries);

                if (numberOfRows > 0)
                {
                    List<DateTime> unsortedDates = new List<DateTime>();

                    for (int i = 0; i < numberOfRows; i++)
                    {
                        // Extract data of entry
                        string entry = dataGridViewSelectedEntries.Rows[i].Cells[numberOfColumns - 3].Value.ToString();
                        int year = 0;
                        int month = 0;
                        int day = 0;

                        // Establish date given entry as either:
                        // dd-mm-yyy, yyy-mm-dd, yyyy/mm/dd or dd/mm/yyyy
                        establishDate(entry, ref year, ref month, ref day);

                        unsortedDates.Add(new DateTime(year, month, day));
                    }
                    List<DateTime> sortedDates = new List<DateTime>();

                    int[] indexes = new int[numberOfRows];

                    Sort(unsortedDates, indexes, ref sortedDates);


                    DataGridView tempDataGridSelection = new DataGridView();

                    cloneDataGridView(dataGridViewSelectedEntries, ref tempDataGridSelection);

                    if (comboBoxOrderSequnce.Text == "Most Recent")
                    {
                        for (int entry = 0; entry < numberOfRows; entry++)
                        {
                            int count = 0;
                            foreach (DataGridViewCell cell in tempDataGridSelection.Rows[entry].Cells)
                            {
                                // Row entry of the copy goes to row indexes[entry]. With ranks [2,
                                // 0, 1], copied row 0 becomes row 2 and copied row 1 becomes row
                                // 0.
                                dataGridViewSelectedEntries.Rows[indexes[entry]].Cells[count].Value = cell.Value;
                                count++;
                            }
                        }
                    }
                    else
                    {
                        for (int entry = 0; entry < numberOfRows; entry++)
                        {
                            int count = 0;
                            foreach (DataGridViewCell cell in tempDataGridSelection.Rows[entry].Cells)
                            {
                                // numberOfRows - 1 - rank mirrors the newest-first positions, so
                                // the oldest row moves to the top.
                                dataGridViewSelectedEntries.Rows[numberOfRows - 1 - indexes[entry]].Cells[count].Value = cell.Value;
                                count++;
                            }
                        }
                    }

                }
                else
                {
                    MessageBox.Show("There are no elements to order.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// When someone is logged on, clears logonSuccessful, sets a logged-out message and returns
        /// true; otherwise it returns false with a not-logged-on message. The administrator flag is
        /// left as it is.
        /// </summary>
        bool performLogoutOperations(ref string returnString)
        {
            bool returnValue = true;
 
            if (logonSuccessful)
            {
                bool returnError = true;
               
                if (returnError)
                {
                    returnString = "The user has logged out.";
                }
                else
                {
                    returnValue = false;
                    returnString = "There was a problem finalising the session";
                }
                logonSuccessful = false;
            }
            else
            {
                returnValue = false;
                returnString = "The user has not logged on.";
            }

            return returnValue;
        }

        private void buttonLogout_Click(object sender, EventArgs e)
        {
            try
            {
                string returnString = "";
                performLogoutOperations( ref returnString);

                MessageBox.Show(returnString);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
       

        /// <summary>
        /// Renames the database in memory only and flags it Altered, so the next archive writes it
        /// under the new file name. This needs both the in-memory copy and its file on disk. No
        /// file is renamed or deleted here, and success shows no message.
        /// </summary>
        private void buttonRenameDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                if (logonSuccessful)
                {
                    if (productRegistered == "yes")
                    {
                        string db = textBoxDatabase.Text.Trim();
                        string newDatabase = textBoxNewDatabaseName.Text.Trim();
                        int databaseIndex = 0;
                       
                        bool found = isDatabasePresent(db, ref databaseIndex);

                        bool foundOnDisk = isDatabasePresentOnDisk(db);
                        if (found && foundOnDisk)
                        {
                            if (!string.IsNullOrEmpty(newDatabase))
                            {
                                myDatabases[databaseIndex].Name = newDatabase;
                                myDatabases[databaseIndex].Altered = true;
                            }
                            else
                            {
                                MessageBox.Show("A valid new name must be provided.");
                            }
                        }
                        else
                        {
                            MessageBox.Show("The database provided has not been loaded or created.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("The application has not been registered.");
                    }   
                }
                else
                {
                    MessageBox.Show("The user has not logged in.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Requires an existing archive directory. It creates or loads the users table there and
        /// sets connected only when that works; Log on needs this first.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            try
            {
                string archiveDirectory = textBoxArchiveDirectory.Text.Trim();

                if (!string.IsNullOrWhiteSpace(archiveDirectory))
                {
                    if (Directory.Exists(archiveDirectory))
                    {
                        bool createUsersDatabaseOnDisk = createUsersDatabase(archiveDirectory);

                        if (createUsersDatabaseOnDisk)
                        {
                            connected = true;
                            MessageBox.Show("Connection and initialisation done.");
                        }
                        else
                        {
                            connected = false;
                            MessageBox.Show("Initialisation has not been performed correctly.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("You must provide a valid archive directory.");
                    }
                }
                else
                {
                    MessageBox.Show("You must provide a valid archive directory.");
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds the typed username and password as a new user. The logged-on user must exist, only
        /// an administrator may create another administrator, and usernames must be unique by exact
        /// trimmed match. The users table is flagged Altered so the new row is saved at close.
        /// </summary>
        private void buttonAddNewUser_Click(object sender, EventArgs e)
        {
            try
            {
                if (productRegistered == "yes")
                {
                    if (logonSuccessful)
                    {
                        string username = textBoxUserName.Text.Trim();
                        string password = textBoxPassword.Text.Trim();
                        string admin = "no";
                        if (checkBoxIsAdministrator.Checked)
                        {
                            admin = "yes";
                        }

                        int databaseIndex = 0;
                        bool found = isDatabasePresent(usersDatabase, ref databaseIndex);
                        MyLibrary.MyDatabase userDatabase = myDatabases[databaseIndex];

                        bool usernameFound = false;
                        for (int i = 0; i < userDatabase.numberOfEntries; i++)
                        {
                            if (userDatabase.getFieldValue(i, 0).Trim() == username)
                            {
                                usernameFound = true;
                                break;
                            }
                        }

                        // The administrator rule is checked before the duplicate-name rule, so a
                        // non-administrator asking for an administrator account gets that message
                        // even when the name is taken.
                        if (admin == "yes" && !administrator)
                        {
                            MessageBox.Show("Only an administrator may add an administrator.");
                        }
                        else if (!usernameFound)
                        {
                            // Uses the same UTC day-month-year format and 32-digit guid as the
                            // other entry writers, so the fields line up with the users file
                            // header.
                            String timeOfEntry = DateTime.UtcNow.ToString("dd-MM-yyy", CultureInfo.InvariantCulture);
                            string guid = System.Guid.NewGuid().ToString("N");

                            string[] entry = new string[5];
                            entry[0] = username;
                            entry[1] = password;
                            entry[2] = admin;
                            entry[3] = timeOfEntry;
                            entry[4] = guid;

                            userDatabase.addEntry(entry);
                            myDatabases[databaseIndex].Altered = true;

                            MessageBox.Show("A new user has been successfully added.");
                        }
                        else
                        {
                            MessageBox.Show("This username is already in use.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("The user must be logged on.");
                    }
                }
                else
                {
                    MessageBox.Show("The application must be registered.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Appends the name of every .txt file in the archive directory, extension included, as a
        /// new row in the recent-databases grid. The grid is not cleared first.
        /// </summary>
        private void buttonViewRecentDatabases_Click(object sender, EventArgs e)
        {
            try
            {
                string directory = textBoxArchiveDirectory.Text.Trim();
            
                if (!string.IsNullOrWhiteSpace(directory) && directory != defaultFill.Trim())
                {
                    DirectoryInfo di = new DirectoryInfo(directory);
                    FileInfo[] textFiles = di.GetFiles("*.txt");

                    string table = "";
                    foreach (FileInfo file in textFiles)
                    {
                        table = file.Name.Trim();
                        dataGridViewRecentDatabases.Rows.Add(table);
                    }
                }
                else
                {
                    MessageBox.Show("An archive directory must be provided.");
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the selected file, whose name already carries ".txt", and lists the header's field
        /// names, one per row, in the view grid. Only the first line is read. It returns false for
        /// an empty header or a missing directory; a missing file makes StreamReader throw, which
        /// the caller's catch shows.
        /// </summary>
        private bool viewSelectedDatabase(string dataBase)
        {
            bool returnValue = true;

            string directory = textBoxArchiveDirectory.Text.Trim();

            if (!string.IsNullOrEmpty(directory) && directory != defaultFill)
            {
                string file = directory;
                file = Path.Combine(file, dataBase);
                StreamReader sr = null;

                sr = new StreamReader(file);

                if (sr != null)
                {
                    string headers = sr.ReadLine();

                    if (!string.IsNullOrEmpty(headers))
                    {
                        string[] columns = headers.Split('|');
                        for (int i = 0; i < columns.Count(); i++)
                        {
                            dataGridViewSelectedDatabaseToView.Rows.Add(columns[i].Trim());

                        }
                        sr.Close();

                    }
                    else
                    {
                        sr.Close();
                        returnValue = false;
                    }


                    
                }
                else
                {
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }      

            return returnValue;
        }

        /// <summary>
        /// Requires exactly one checked row in the recent-databases grid; its Selected column is
        /// the last cell, which getNumberOfSelectedRecords reads. The view grid is cleared before
        /// the columns are listed.
        /// </summary>
        private void buttonViewSelectedDataBase_Click(object sender, EventArgs e)
        {
            try
            {
                int rowsSelected = 0;
                int[] location = null;

                rowsSelected = getNumberOfSelectedRecords(dataGridViewRecentDatabases, ref location);
                if (rowsSelected > 1)
                {
                    MessageBox.Show("More than one database has been selected - this is not allowed.");
                }
                else if (rowsSelected == 0)
                {
                    MessageBox.Show("No database has been selected - you must select a datsbase.");
                }
                else
                {
                    dataGridViewSelectedDatabaseToView.Rows.Clear();

                    DataGridViewRow row = dataGridViewRecentDatabases.Rows[location[0]];

                    if (row.Cells[0].Value != null)
                    {
                        string dataBase = row.Cells[0].Value.ToString().Trim();

                       

                        if (!string.IsNullOrEmpty(dataBase))
                        {
                            bool returnValue = viewSelectedDatabase(dataBase);
                            
                            if(!returnValue)
                            {
                                MessageBox.Show("There was a problem listing the columns.");
                            }

                        }
                        else
                        {
                            MessageBox.Show("The field is empty.");
                        }
                    }
                    else
                    {
                        MessageBox.Show("The field is empty.");
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
           
        }

        /// <summary>
        /// Adds up the numeric values of the named column in the checked result rows. The column is
        /// matched by Name, which addSearchHeaders sets to the field name. Values that do not parse
        /// are skipped but still count as found. For example, "2", "x" and "3.5" show 5.5. TryParse
        /// uses the current culture's decimal separator.
        /// </summary>
        private void buttonSumAColumn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(textBoxColumnToSum.Text))
                {
                    string columnName = textBoxColumnToSum.Text.Trim();
                    bool foundColumnName = false;
                    int columnIndex = 0;

                    int numberOfColumns = dataGridViewSelectedEntries.Columns.Count;

                    for (int i = 0; i < numberOfColumns; i++)
                    {
                        if (dataGridViewSelectedEntries.Columns[i].Name == columnName)
                        {
                            columnIndex = i;
                            foundColumnName = true;
                            break;
                        }
                    }

                    if (foundColumnName)
                    {
                        double result = 0;
                        bool foundValueToAdd = false;
                        // Stops one row short so that the grid's new-row placeholder is not read.
                        for (int i = 0; i < dataGridViewSelectedEntries.Rows.Count - 1; i++)
                        {
                            if (Convert.ToBoolean(dataGridViewSelectedEntries.Rows[i].Cells[numberOfColumns - 1].Value))
                            {
                                if (dataGridViewSelectedEntries.Rows[i].Cells[columnIndex].Value != null)
                                {
                                    if (!string.IsNullOrEmpty(dataGridViewSelectedEntries.Rows[i].Cells[columnIndex].Value.ToString().Trim()))
                                    {
                                        double d = 0;
                                        foundValueToAdd = true;

                                        if (double.TryParse(dataGridViewSelectedEntries.Rows[i].Cells[columnIndex].Value.ToString().Trim(), out d))
                                        {
                                            result = result + d;
                                        }
                                    }
                                }
                            }
                        }
                        if (foundValueToAdd)
                        {
                            MessageBox.Show(result.ToString());
                        }
                        else
                        {
                            MessageBox.Show("There were no numeric rows in column " + columnName);
                        }
                    }
                    else
                    {
                        MessageBox.Show("The column "  + columnName + " was not found.");
                    }       
                }
                else
                {
                    MessageBox.Show("You must provide a column name.");
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Checks the last cell of every result row except the final new-row placeholder, marking
        /// them all as selected for Delete, Retrieve and Sum.
        /// </summary>
        private void buttonCheckAll_Click(object sender, EventArgs e)
        {
            try
            { 
                int numberOfColumns =  dataGridViewSelectedEntries.ColumnCount;
                int rowNumbers = dataGridViewSelectedEntries.RowCount;
                for (int i = 0; i < rowNumbers - 1; i++)
                {
                    dataGridViewSelectedEntries.Rows[i].Cells[numberOfColumns - 1].Value = true;
                }
                dataGridViewSelectedEntries.Invalidate();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Builds a new database named newDB from the field names in dataGridViewColumns, with
        /// newColumn inserted before "Date of Entry" and "Guid". It copies every entry of the
        /// current myDatabase with an empty value for the new field and writes the result straight
        /// to disk. For example, three names and the empty new row give six fields: the names,
        /// newColumn, the date and the guid.
        /// </summary>
        bool createDatabaseWithNewColumn(string db, string newDB, string newColumn)
        {
            bool returnValue = true;
            int rows = dataGridViewColumns.Rows.Count;
            int rowCount = rows;

            for (int current = 0; current < rows; current++)
            {
                if (dataGridViewColumns.Rows[current].Cells[0].Value == null)
                {
                    if (current != (rows - 1))
                    {
                        returnValue = false;
                        break;
                    }
                }
            }

            if (dataGridViewColumns.Rows[rows - 1].Cells[0].Value == null)
            {
                rowCount = rowCount - 1;
            }

            if (returnValue)
            {
                // Add three for the new column, the date of entry and the Guid

                int numberOfFields = rowCount + 3;

                string[] table = new string[numberOfFields];

                for (int row = 0; row < numberOfFields - 3; row++)
                {
                    table[row] = dataGridViewColumns.Rows[row].Cells[0].Value.ToString().Trim();
                }

                table[numberOfFields - 3] = newColumn;
                table[numberOfFields - 2] = "Date of Entry";
                table[numberOfFields - 1] = "Guid";

                MessageBox.Show("Hello");

                MyLibrary.MyDatabase newDatabase = new MyLibrary.MyDatabase(table);
                newDatabase.Name = newDB;
                newDatabase.Altered = true;

                myDatabases.Add(newDatabase);

                // Move data across

                string[] data = new string[numberOfFields];

                for (int i = 0; i < myDatabase.numberOfEntries; i++)
                {
                    for (int j = 0; j < numberOfFields - 3; j++)
                    {
                        // The first numberOfFields - 3 values are copied by position, so the
                        // grid's field names must line up with myDatabase's fields.
                        data[j] = myDatabase.getFieldValue(i, j);
                    }

                    data[numberOfFields - 3] = "";
                    // The old entry's date and guid sit at numberOfFields - 3 and numberOfFields -
                    // 2 because the old table has one field fewer; they are moved past the new
                    // empty field.
                    data[numberOfFields - 2] = myDatabase.getFieldValue(i, numberOfFields - 3);
                    data[numberOfFields - 1] = myDatabase.getFieldValue(i, numberOfFields - 2);

                    myDatabases[myDatabases.Count - 1].addEntry(data);

                } 

                // Writes the new table to disk right away, which also clears its Altered flag; the
                // source database is left unchanged.
                returnValue = backUpDatabaseToTextFile(newDB);

                if(!returnValue)
                {
                        MessageBox.Show("There was a problem adding an extra column");
                }

            }

            return returnValue;
        }

        /// <summary>
        /// Proceeds only when the Database box names the database last loaded or created, so the
        /// current myDatabase is the one being copied. The result of createDatabaseWithNewColumn is
        /// not shown here.
        /// </summary>
        private void buttonAddColumn_Click(object sender, EventArgs e)
        {
            try
            {
                string db = textBoxDatabase.Text.Trim();
                string newDB = textBoxNewDatabaseName.Text.Trim();
                string newColumn = textBoxColumnName.Text.Trim();

                if (!string.IsNullOrWhiteSpace(newDB) && !string.IsNullOrWhiteSpace(newColumn))
                {
                    if(loadedDatabase == db)
                    {
                        createDatabaseWithNewColumn(db, newDB, newColumn);
                    }
                    else
                    {
                        MessageBox.Show("There has been an attempt to alter a database which has not been loaded.");
                    }
                }
                else
                {
                    MessageBox.Show("A new database name and a new column name must be provided.");
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
