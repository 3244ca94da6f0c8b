namespace MyDatabases2
{
    partial class FrontPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControlDatabases = new System.Windows.Forms.TabControl();
            this.tabPageConnect = new System.Windows.Forms.TabPage();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.buttonSearchForArchiveDirectory = new System.Windows.Forms.Button();
            this.textBoxArchiveDirectory = new System.Windows.Forms.TextBox();
            this.labelArchiveDirectory = new System.Windows.Forms.Label();
            this.tabPageRegisterandLogin = new System.Windows.Forms.TabPage();
            this.panelUserLogin = new System.Windows.Forms.Panel();
            this.checkBoxIsAdministrator = new System.Windows.Forms.CheckBox();
            this.buttonAddNewUser = new System.Windows.Forms.Button();
            this.buttonLogout = new System.Windows.Forms.Button();
            this.buttonLogon = new System.Windows.Forms.Button();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.labelUserName = new System.Windows.Forms.Label();
            this.panelRegistration = new System.Windows.Forms.Panel();
            this.buttonUnRegister = new System.Windows.Forms.Button();
            this.labelRegistrationKey = new System.Windows.Forms.Label();
            this.buttonCopyToClipBoard = new System.Windows.Forms.Button();
            this.buttonRegister = new System.Windows.Forms.Button();
            this.textBoxSuppliedCode = new System.Windows.Forms.TextBox();
            this.labelUnlockCode = new System.Windows.Forms.Label();
            this.labelRegistrationKeyValue = new System.Windows.Forms.Label();
            this.tabPageViewDatabases = new System.Windows.Forms.TabPage();
            this.buttonViewSelectedDataBase = new System.Windows.Forms.Button();
            this.dataGridViewSelectedDatabaseToView = new System.Windows.Forms.DataGridView();
            this.ColumnRecentlyViewedDatabaseColumns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonViewRecentDatabases = new System.Windows.Forms.Button();
            this.dataGridViewRecentDatabases = new System.Windows.Forms.DataGridView();
            this.RecentlyViewedDatabases = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRecentlyViewedDatabaseSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabManageDatabases = new System.Windows.Forms.TabPage();
            this.buttonRenameDatabase = new System.Windows.Forms.Button();
            this.textBoxNewDatabaseName = new System.Windows.Forms.TextBox();
            this.labelNewDatabaseName = new System.Windows.Forms.Label();
            this.dataGridViewColumns = new System.Windows.Forms.DataGridView();
            this.ColumnColumns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelColumns = new System.Windows.Forms.Label();
            this.buttonLoadDatabase = new System.Windows.Forms.Button();
            this.buttonCreateDatabase = new System.Windows.Forms.Button();
            this.textBoxDatabase = new System.Windows.Forms.TextBox();
            this.labelDatabase = new System.Windows.Forms.Label();
            this.tabPageSearchDatabase = new System.Windows.Forms.TabPage();
            this.buttonCheckAll = new System.Windows.Forms.Button();
            this.textBoxColumnToSum = new System.Windows.Forms.TextBox();
            this.buttonSumAColumn = new System.Windows.Forms.Button();
            this.comboBoxDateFormat = new System.Windows.Forms.ComboBox();
            this.labelDateFormat = new System.Windows.Forms.Label();
            this.labelSortOrder = new System.Windows.Forms.Label();
            this.comboBoxOrderSequnce = new System.Windows.Forms.ComboBox();
            this.buttonOrderByDate = new System.Windows.Forms.Button();
            this.labelTermsToInclude = new System.Windows.Forms.Label();
            this.dataGridViewTermsToIncludeOnResults = new System.Windows.Forms.DataGridView();
            this.ColumnColumName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.labelResults = new System.Windows.Forms.Label();
            this.textBoxKeywordToSearchFor = new System.Windows.Forms.TextBox();
            this.labelKeyword = new System.Windows.Forms.Label();
            this.buttonDeleteSelection = new System.Windows.Forms.Button();
            this.buttonSearchSelection = new System.Windows.Forms.Button();
            this.buttonSearchDatabaser = new System.Windows.Forms.Button();
            this.dataGridViewSelectedEntries = new System.Windows.Forms.DataGridView();
            this.textBoxSearchDatabase = new System.Windows.Forms.TextBox();
            this.labelSearchDatabase = new System.Windows.Forms.Label();
            this.tabPageAddToDatabase = new System.Windows.Forms.TabPage();
            this.buttonAddEntryToDataBase = new System.Windows.Forms.Button();
            this.dataGridViewTableToAddTo = new System.Windows.Forms.DataGridView();
            this.ColumnOfTableToAddTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValueToProvide = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxDatabaseToAddTo = new System.Windows.Forms.TextBox();
            this.labelDatabaseToAddTo = new System.Windows.Forms.Label();
            this.tabPageUpdateDatabase = new System.Windows.Forms.TabPage();
            this.buttonUpdateAllColumns = new System.Windows.Forms.Button();
            this.buttonRetreiveSelectedRecord = new System.Windows.Forms.Button();
            this.buttonUpdateEntry = new System.Windows.Forms.Button();
            this.dataGridViewTableToUpdate = new System.Windows.Forms.DataGridView();
            this.ColumnField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFieldSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPageBackUpAndRestoreDatabase = new System.Windows.Forms.TabPage();
            this.buttonBackupDatabase = new System.Windows.Forms.Button();
            this.textBoxDatabaseToBackupOrRestore = new System.Windows.Forms.TextBox();
            this.labelDatabaseToBackupOrRestore = new System.Windows.Forms.Label();
            this.openExcelFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ColumnDatabaseSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DatabaseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAddColumn = new System.Windows.Forms.Button();
            this.labelColumnName = new System.Windows.Forms.Label();
            this.textBoxColumnName = new System.Windows.Forms.TextBox();
            this.tabControlDatabases.SuspendLayout();
            this.tabPageConnect.SuspendLayout();
            this.tabPageRegisterandLogin.SuspendLayout();
            this.panelUserLogin.SuspendLayout();
            this.panelRegistration.SuspendLayout();
            this.tabPageViewDatabases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSelectedDatabaseToView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRecentDatabases)).BeginInit();
            this.tabManageDatabases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewColumns)).BeginInit();
            this.tabPageSearchDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTermsToIncludeOnResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSelectedEntries)).BeginInit();
            this.tabPageAddToDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTableToAddTo)).BeginInit();
            this.tabPageUpdateDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTableToUpdate)).BeginInit();
            this.tabPageBackUpAndRestoreDatabase.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlDatabases
            // 
            this.tabControlDatabases.Controls.Add(this.tabPageConnect);
            this.tabControlDatabases.Controls.Add(this.tabPageRegisterandLogin);
            this.tabControlDatabases.Controls.Add(this.tabPageViewDatabases);
            this.tabControlDatabases.Controls.Add(this.tabManageDatabases);
            this.tabControlDatabases.Controls.Add(this.tabPageSearchDatabase);
            this.tabControlDatabases.Controls.Add(this.tabPageAddToDatabase);
            this.tabControlDatabases.Controls.Add(this.tabPageUpdateDatabase);
            this.tabControlDatabases.Controls.Add(this.tabPageBackUpAndRestoreDatabase);
            this.tabControlDatabases.Location = new System.Drawing.Point(1, 1);
            this.tabControlDatabases.Name = "tabControlDatabases";
            this.tabControlDatabases.SelectedIndex = 0;
            this.tabControlDatabases.Size = new System.Drawing.Size(970, 628);
            this.tabControlDatabases.TabIndex = 0;
            // 
            // tabPageConnect
            // 
            this.tabPageConnect.Controls.Add(this.buttonConnect);
            this.tabPageConnect.Controls.Add(this.buttonAbout);
            this.tabPageConnect.Controls.Add(this.buttonSearchForArchiveDirectory);
            this.tabPageConnect.Controls.Add(this.textBoxArchiveDirectory);
            this.tabPageConnect.Controls.Add(this.labelArchiveDirectory);
            this.tabPageConnect.Location = new System.Drawing.Point(4, 22);
            this.tabPageConnect.Name = "tabPageConnect";
            this.tabPageConnect.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConnect.Size = new System.Drawing.Size(962, 602);
            this.tabPageConnect.TabIndex = 0;
            this.tabPageConnect.Text = "Connect";
            this.tabPageConnect.UseVisualStyleBackColor = true;
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(119, 21);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 50);
            this.buttonConnect.TabIndex = 7;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.Location = new System.Drawing.Point(18, 21);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(75, 50);
            this.buttonAbout.TabIndex = 6;
            this.buttonAbout.Text = "About";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // buttonSearchForArchiveDirectory
            // 
            this.buttonSearchForArchiveDirectory.Location = new System.Drawing.Point(546, 125);
            this.buttonSearchForArchiveDirectory.Name = "buttonSearchForArchiveDirectory";
            this.buttonSearchForArchiveDirectory.Size = new System.Drawing.Size(75, 23);
            this.buttonSearchForArchiveDirectory.TabIndex = 5;
            this.buttonSearchForArchiveDirectory.Text = "...";
            this.buttonSearchForArchiveDirectory.UseVisualStyleBackColor = true;
            this.buttonSearchForArchiveDirectory.Click += new System.EventHandler(this.buttonSearchForArchiveDirectory_Click);
            // 
            // textBoxArchiveDirectory
            // 
            this.textBoxArchiveDirectory.Location = new System.Drawing.Point(168, 125);
            this.textBoxArchiveDirectory.Name = "textBoxArchiveDirectory";
            this.textBoxArchiveDirectory.Size = new System.Drawing.Size(344, 20);
            this.textBoxArchiveDirectory.TabIndex = 4;
            // 
            // labelArchiveDirectory
            // 
            this.labelArchiveDirectory.AutoSize = true;
            this.labelArchiveDirectory.Location = new System.Drawing.Point(24, 128);
            this.labelArchiveDirectory.Name = "labelArchiveDirectory";
            this.labelArchiveDirectory.Size = new System.Drawing.Size(91, 13);
            this.labelArchiveDirectory.TabIndex = 3;
            this.labelArchiveDirectory.Text = "Archive Directory:";
            // 
            // tabPageRegisterandLogin
            // 
            this.tabPageRegisterandLogin.Controls.Add(this.panelUserLogin);
            this.tabPageRegisterandLogin.Controls.Add(this.panelRegistration);
            this.tabPageRegisterandLogin.Location = new System.Drawing.Point(4, 22);
            this.tabPageRegisterandLogin.Name = "tabPageRegisterandLogin";
            this.tabPageRegisterandLogin.Size = new System.Drawing.Size(962, 602);
            this.tabPageRegisterandLogin.TabIndex = 8;
            this.tabPageRegisterandLogin.Text = "Register and Login";
            this.tabPageRegisterandLogin.UseVisualStyleBackColor = true;
            // 
            // panelUserLogin
            // 
            this.panelUserLogin.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panelUserLogin.Controls.Add(this.checkBoxIsAdministrator);
            this.panelUserLogin.Controls.Add(this.buttonAddNewUser);
            this.panelUserLogin.Controls.Add(this.buttonLogout);
            this.panelUserLogin.Controls.Add(this.buttonLogon);
            this.panelUserLogin.Controls.Add(this.textBoxPassword);
            this.panelUserLogin.Controls.Add(this.labelPassword);
            this.panelUserLogin.Controls.Add(this.textBoxUserName);
            this.panelUserLogin.Controls.Add(this.labelUserName);
            this.panelUserLogin.Location = new System.Drawing.Point(483, 19);
            this.panelUserLogin.Name = "panelUserLogin";
            this.panelUserLogin.Size = new System.Drawing.Size(424, 305);
            this.panelUserLogin.TabIndex = 7;
            // 
            // checkBoxIsAdministrator
            // 
            this.checkBoxIsAdministrator.AutoSize = true;
            this.checkBoxIsAdministrator.Location = new System.Drawing.Point(102, 252);
            this.checkBoxIsAdministrator.Name = "checkBoxIsAdministrator";
            this.checkBoxIsAdministrator.Size = new System.Drawing.Size(84, 17);
            this.checkBoxIsAdministrator.TabIndex = 15;
            this.checkBoxIsAdministrator.Text = "sdministrator";
            this.checkBoxIsAdministrator.UseVisualStyleBackColor = true;
            // 
            // buttonAddNewUser
            // 
            this.buttonAddNewUser.Location = new System.Drawing.Point(102, 186);
            this.buttonAddNewUser.Name = "buttonAddNewUser";
            this.buttonAddNewUser.Size = new System.Drawing.Size(75, 51);
            this.buttonAddNewUser.TabIndex = 14;
            this.buttonAddNewUser.Text = "Add New User";
            this.buttonAddNewUser.UseVisualStyleBackColor = true;
            this.buttonAddNewUser.Click += new System.EventHandler(this.buttonAddNewUser_Click);
            // 
            // buttonLogout
            // 
            this.buttonLogout.Location = new System.Drawing.Point(207, 122);
            this.buttonLogout.Name = "buttonLogout";
            this.buttonLogout.Size = new System.Drawing.Size(75, 48);
            this.buttonLogout.TabIndex = 13;
            this.buttonLogout.Text = "Log Out";
            this.buttonLogout.UseVisualStyleBackColor = true;
            this.buttonLogout.Click += new System.EventHandler(this.buttonLogout_Click);
            // 
            // buttonLogon
            // 
            this.buttonLogon.Location = new System.Drawing.Point(102, 122);
            this.buttonLogon.Name = "buttonLogon";
            this.buttonLogon.Size = new System.Drawing.Size(75, 47);
            this.buttonLogon.TabIndex = 11;
            this.buttonLogon.Text = "Log on";
            this.buttonLogon.UseVisualStyleBackColor = true;
            this.buttonLogon.Click += new System.EventHandler(this.buttonLogon_Click);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(102, 74);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(283, 20);
            this.textBoxPassword.TabIndex = 8;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(15, 81);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(56, 13);
            this.labelPassword.TabIndex = 10;
            this.labelPassword.Text = "Password:";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(102, 27);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(283, 20);
            this.textBoxUserName.TabIndex = 9;
            this.textBoxUserName.Text = "admin";
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new System.Drawing.Point(15, 30);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(63, 13);
            this.labelUserName.TabIndex = 8;
            this.labelUserName.Text = "User Name:";
            // 
            // panelRegistration
            // 
            this.panelRegistration.BackColor = System.Drawing.Color.Silver;
            this.panelRegistration.Controls.Add(this.buttonUnRegister);
            this.panelRegistration.Controls.Add(this.labelRegistrationKey);
            this.panelRegistration.Controls.Add(this.buttonCopyToClipBoard);
            this.panelRegistration.Controls.Add(this.buttonRegister);
            this.panelRegistration.Controls.Add(this.textBoxSuppliedCode);
            this.panelRegistration.Controls.Add(this.labelUnlockCode);
            this.panelRegistration.Controls.Add(this.labelRegistrationKeyValue);
            this.panelRegistration.Location = new System.Drawing.Point(20, 19);
            this.panelRegistration.Name = "panelRegistration";
            this.panelRegistration.Size = new System.Drawing.Size(420, 305);
            this.panelRegistration.TabIndex = 6;
            // 
            // buttonUnRegister
            // 
            this.buttonUnRegister.Location = new System.Drawing.Point(24, 138);
            this.buttonUnRegister.Name = "buttonUnRegister";
            this.buttonUnRegister.Size = new System.Drawing.Size(75, 47);
            this.buttonUnRegister.TabIndex = 6;
            this.buttonUnRegister.Text = "Un-register";
            this.buttonUnRegister.UseVisualStyleBackColor = true;
            this.buttonUnRegister.Click += new System.EventHandler(this.buttonUnRegister_Click);
            // 
            // labelRegistrationKey
            // 
            this.labelRegistrationKey.AutoSize = true;
            this.labelRegistrationKey.Location = new System.Drawing.Point(17, 30);
            this.labelRegistrationKey.Name = "labelRegistrationKey";
            this.labelRegistrationKey.Size = new System.Drawing.Size(82, 13);
            this.labelRegistrationKey.TabIndex = 0;
            this.labelRegistrationKey.Text = "Key to Register:";
            // 
            // buttonCopyToClipBoard
            // 
            this.buttonCopyToClipBoard.Location = new System.Drawing.Point(330, 13);
            this.buttonCopyToClipBoard.Name = "buttonCopyToClipBoard";
            this.buttonCopyToClipBoard.Size = new System.Drawing.Size(75, 47);
            this.buttonCopyToClipBoard.TabIndex = 3;
            this.buttonCopyToClipBoard.Text = "Copy To Clipboard";
            this.buttonCopyToClipBoard.UseVisualStyleBackColor = true;
            this.buttonCopyToClipBoard.Click += new System.EventHandler(this.buttonCopyToClipBoard_Click);
            // 
            // buttonRegister
            // 
            this.buttonRegister.Location = new System.Drawing.Point(330, 138);
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.Size = new System.Drawing.Size(75, 47);
            this.buttonRegister.TabIndex = 4;
            this.buttonRegister.Text = "Register";
            this.buttonRegister.UseVisualStyleBackColor = true;
            this.buttonRegister.Click += new System.EventHandler(this.buttonRegister_Click);
            // 
            // textBoxSuppliedCode
            // 
            this.textBoxSuppliedCode.Location = new System.Drawing.Point(131, 81);
            this.textBoxSuppliedCode.Name = "textBoxSuppliedCode";
            this.textBoxSuppliedCode.Size = new System.Drawing.Size(274, 20);
            this.textBoxSuppliedCode.TabIndex = 2;
            // 
            // labelUnlockCode
            // 
            this.labelUnlockCode.AutoSize = true;
            this.labelUnlockCode.Location = new System.Drawing.Point(17, 88);
            this.labelUnlockCode.Name = "labelUnlockCode";
            this.labelUnlockCode.Size = new System.Drawing.Size(72, 13);
            this.labelUnlockCode.TabIndex = 5;
            this.labelUnlockCode.Text = "Unlock Code:";
            // 
            // labelRegistrationKeyValue
            // 
            this.labelRegistrationKeyValue.AutoSize = true;
            this.labelRegistrationKeyValue.Location = new System.Drawing.Point(118, 30);
            this.labelRegistrationKeyValue.Name = "labelRegistrationKeyValue";
            this.labelRegistrationKeyValue.Size = new System.Drawing.Size(0, 13);
            this.labelRegistrationKeyValue.TabIndex = 1;
            // 
            // tabPageViewDatabases
            // 
            this.tabPageViewDatabases.Controls.Add(this.buttonViewSelectedDataBase);
            this.tabPageViewDatabases.Controls.Add(this.dataGridViewSelectedDatabaseToView);
            this.tabPageViewDatabases.Controls.Add(this.buttonViewRecentDatabases);
            this.tabPageViewDatabases.Controls.Add(this.dataGridViewRecentDatabases);
            this.tabPageViewDatabases.Location = new System.Drawing.Point(4, 22);
            this.tabPageViewDatabases.Name = "tabPageViewDatabases";
            this.tabPageViewDatabases.Size = new System.Drawing.Size(962, 602);
            this.tabPageViewDatabases.TabIndex = 9;
            this.tabPageViewDatabases.Text = "View Databases";
            this.tabPageViewDatabases.UseVisualStyleBackColor = true;
            // 
            // buttonViewSelectedDataBase
            // 
            this.buttonViewSelectedDataBase.Location = new System.Drawing.Point(476, 240);
            this.buttonViewSelectedDataBase.Name = "buttonViewSelectedDataBase";
            this.buttonViewSelectedDataBase.Size = new System.Drawing.Size(102, 51);
            this.buttonViewSelectedDataBase.TabIndex = 3;
            this.buttonViewSelectedDataBase.Text = "View Selected Database";
            this.buttonViewSelectedDataBase.UseVisualStyleBackColor = true;
            this.buttonViewSelectedDataBase.Click += new System.EventHandler(this.buttonViewSelectedDataBase_Click);
            // 
            // dataGridViewSelectedDatabaseToView
            // 
            this.dataGridViewSelectedDatabaseToView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSelectedDatabaseToView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnRecentlyViewedDatabaseColumns});
            this.dataGridViewSelectedDatabaseToView.Location = new System.Drawing.Point(476, 52);
            this.dataGridViewSelectedDatabaseToView.Name = "dataGridViewSelectedDatabaseToView";
            this.dataGridViewSelectedDatabaseToView.Size = new System.Drawing.Size(240, 150);
            this.dataGridViewSelectedDatabaseToView.TabIndex = 2;
            // 
            // ColumnRecentlyViewedDatabaseColumns
            // 
            this.ColumnRecentlyViewedDatabaseColumns.HeaderText = "Columns";
            this.ColumnRecentlyViewedDatabaseColumns.Name = "ColumnRecentlyViewedDatabaseColumns";
            this.ColumnRecentlyViewedDatabaseColumns.Width = 200;
            // 
            // buttonViewRecentDatabases
            // 
            this.buttonViewRecentDatabases.Location = new System.Drawing.Point(40, 240);
            this.buttonViewRecentDatabases.Name = "buttonViewRecentDatabases";
            this.buttonViewRecentDatabases.Size = new System.Drawing.Size(96, 51);
            this.buttonViewRecentDatabases.TabIndex = 1;
            this.buttonViewRecentDatabases.Text = "View Recent Databases";
            this.buttonViewRecentDatabases.UseVisualStyleBackColor = true;
            this.buttonViewRecentDatabases.Click += new System.EventHandler(this.buttonViewRecentDatabases_Click);
            // 
            // dataGridViewRecentDatabases
            // 
            this.dataGridViewRecentDatabases.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRecentDatabases.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RecentlyViewedDatabases,
            this.ColumnRecentlyViewedDatabaseSelected});
            this.dataGridViewRecentDatabases.Location = new System.Drawing.Point(58, 52);
            this.dataGridViewRecentDatabases.Name = "dataGridViewRecentDatabases";
            this.dataGridViewRecentDatabases.Size = new System.Drawing.Size(337, 150);
            this.dataGridViewRecentDatabases.TabIndex = 0;
            // 
            // RecentlyViewedDatabases
            // 
            this.RecentlyViewedDatabases.HeaderText = "Recently Viewed Databases";
            this.RecentlyViewedDatabases.Name = "RecentlyViewedDatabases";
            this.RecentlyViewedDatabases.Width = 200;
            // 
            // ColumnRecentlyViewedDatabaseSelected
            // 
            this.ColumnRecentlyViewedDatabaseSelected.HeaderText = "Selected";
            this.ColumnRecentlyViewedDatabaseSelected.Name = "ColumnRecentlyViewedDatabaseSelected";
            // 
            // tabManageDatabases
            // 
            this.tabManageDatabases.Controls.Add(this.textBoxColumnName);
            this.tabManageDatabases.Controls.Add(this.labelColumnName);
            this.tabManageDatabases.Controls.Add(this.buttonAddColumn);
            this.tabManageDatabases.Controls.Add(this.buttonRenameDatabase);
            this.tabManageDatabases.Controls.Add(this.textBoxNewDatabaseName);
            this.tabManageDatabases.Controls.Add(this.labelNewDatabaseName);
            this.tabManageDatabases.Controls.Add(this.dataGridViewColumns);
            this.tabManageDatabases.Controls.Add(this.labelColumns);
            this.tabManageDatabases.Controls.Add(this.buttonLoadDatabase);
            this.tabManageDatabases.Controls.Add(this.buttonCreateDatabase);
            this.tabManageDatabases.Controls.Add(this.textBoxDatabase);
            this.tabManageDatabases.Controls.Add(this.labelDatabase);
            this.tabManageDatabases.Location = new System.Drawing.Point(4, 22);
            this.tabManageDatabases.Name = "tabManageDatabases";
            this.tabManageDatabases.Size = new System.Drawing.Size(962, 602);
            this.tabManageDatabases.TabIndex = 3;
            this.tabManageDatabases.Text = "Manage Databases";
            this.tabManageDatabases.UseVisualStyleBackColor = true;
            // 
            // buttonRenameDatabase
            // 
            this.buttonRenameDatabase.Location = new System.Drawing.Point(304, 307);
            this.buttonRenameDatabase.Name = "buttonRenameDatabase";
            this.buttonRenameDatabase.Size = new System.Drawing.Size(89, 69);
            this.buttonRenameDatabase.TabIndex = 21;
            this.buttonRenameDatabase.Text = "Rename Database";
            this.buttonRenameDatabase.UseVisualStyleBackColor = true;
            this.buttonRenameDatabase.Click += new System.EventHandler(this.buttonRenameDatabase_Click);
            // 
            // textBoxNewDatabaseName
            // 
            this.textBoxNewDatabaseName.Location = new System.Drawing.Point(128, 130);
            this.textBoxNewDatabaseName.Name = "textBoxNewDatabaseName";
            this.textBoxNewDatabaseName.Size = new System.Drawing.Size(285, 20);
            this.textBoxNewDatabaseName.TabIndex = 20;
            // 
            // labelNewDatabaseName
            // 
            this.labelNewDatabaseName.AutoSize = true;
            this.labelNewDatabaseName.Location = new System.Drawing.Point(36, 133);
            this.labelNewDatabaseName.Name = "labelNewDatabaseName";
            this.labelNewDatabaseName.Size = new System.Drawing.Size(61, 13);
            this.labelNewDatabaseName.TabIndex = 19;
            this.labelNewDatabaseName.Text = "New name:";
            // 
            // dataGridViewColumns
            // 
            this.dataGridViewColumns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewColumns.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnColumns});
            this.dataGridViewColumns.Location = new System.Drawing.Point(466, 307);
            this.dataGridViewColumns.Name = "dataGridViewColumns";
            this.dataGridViewColumns.Size = new System.Drawing.Size(416, 150);
            this.dataGridViewColumns.TabIndex = 8;
            // 
            // ColumnColumns
            // 
            this.ColumnColumns.HeaderText = "Field Name";
            this.ColumnColumns.Name = "ColumnColumns";
            // 
            // labelColumns
            // 
            this.labelColumns.AutoSize = true;
            this.labelColumns.Location = new System.Drawing.Point(412, 307);
            this.labelColumns.Name = "labelColumns";
            this.labelColumns.Size = new System.Drawing.Size(37, 13);
            this.labelColumns.TabIndex = 7;
            this.labelColumns.Text = "Fields:";
            // 
            // buttonLoadDatabase
            // 
            this.buttonLoadDatabase.Location = new System.Drawing.Point(169, 307);
            this.buttonLoadDatabase.Name = "buttonLoadDatabase";
            this.buttonLoadDatabase.Size = new System.Drawing.Size(93, 69);
            this.buttonLoadDatabase.TabIndex = 3;
            this.buttonLoadDatabase.Text = "Load Database";
            this.buttonLoadDatabase.UseVisualStyleBackColor = true;
            this.buttonLoadDatabase.Click += new System.EventHandler(this.buttonLoadDatabase_Click);
            // 
            // buttonCreateDatabase
            // 
            this.buttonCreateDatabase.Location = new System.Drawing.Point(39, 307);
            this.buttonCreateDatabase.Name = "buttonCreateDatabase";
            this.buttonCreateDatabase.Size = new System.Drawing.Size(92, 69);
            this.buttonCreateDatabase.TabIndex = 2;
            this.buttonCreateDatabase.Text = "Create Database";
            this.buttonCreateDatabase.UseVisualStyleBackColor = true;
            this.buttonCreateDatabase.Click += new System.EventHandler(this.buttonCreateDatabase_Click);
            // 
            // textBoxDatabase
            // 
            this.textBoxDatabase.Location = new System.Drawing.Point(128, 72);
            this.textBoxDatabase.Name = "textBoxDatabase";
            this.textBoxDatabase.Size = new System.Drawing.Size(285, 20);
            this.textBoxDatabase.TabIndex = 1;
            this.textBoxDatabase.TextChanged += new System.EventHandler(this.textBoxDatabase_TextChanged);
            // 
            // labelDatabase
            // 
            this.labelDatabase.AutoSize = true;
            this.labelDatabase.Location = new System.Drawing.Point(36, 79);
            this.labelDatabase.Name = "labelDatabase";
            this.labelDatabase.Size = new System.Drawing.Size(56, 13);
            this.labelDatabase.TabIndex = 0;
            this.labelDatabase.Text = "Database:";
            // 
            // tabPageSearchDatabase
            // 
            this.tabPageSearchDatabase.Controls.Add(this.buttonCheckAll);
            this.tabPageSearchDatabase.Controls.Add(this.textBoxColumnToSum);
            this.tabPageSearchDatabase.Controls.Add(this.buttonSumAColumn);
            this.tabPageSearchDatabase.Controls.Add(this.comboBoxDateFormat);
            this.tabPageSearchDatabase.Controls.Add(this.labelDateFormat);
            this.tabPageSearchDatabase.Controls.Add(this.labelSortOrder);
            this.tabPageSearchDatabase.Controls.Add(this.comboBoxOrderSequnce);
            this.tabPageSearchDatabase.Controls.Add(this.buttonOrderByDate);
            this.tabPageSearchDatabase.Controls.Add(this.labelTermsToInclude);
            this.tabPageSearchDatabase.Controls.Add(this.dataGridViewTermsToIncludeOnResults);
            this.tabPageSearchDatabase.Controls.Add(this.labelResults);
            this.tabPageSearchDatabase.Controls.Add(this.textBoxKeywordToSearchFor);
            this.tabPageSearchDatabase.Controls.Add(this.labelKeyword);
            this.tabPageSearchDatabase.Controls.Add(this.buttonDeleteSelection);
            this.tabPageSearchDatabase.Controls.Add(this.buttonSearchSelection);
            this.tabPageSearchDatabase.Controls.Add(this.buttonSearchDatabaser);
            this.tabPageSearchDatabase.Controls.Add(this.dataGridViewSelectedEntries);
            this.tabPageSearchDatabase.Controls.Add(this.textBoxSearchDatabase);
            this.tabPageSearchDatabase.Controls.Add(this.labelSearchDatabase);
            this.tabPageSearchDatabase.Location = new System.Drawing.Point(4, 22);
            this.tabPageSearchDatabase.Name = "tabPageSearchDatabase";
            this.tabPageSearchDatabase.Size = new System.Drawing.Size(962, 602);
            this.tabPageSearchDatabase.TabIndex = 4;
            this.tabPageSearchDatabase.Text = "Search Database";
            this.tabPageSearchDatabase.UseVisualStyleBackColor = true;
            // 
            // buttonCheckAll
            // 
            this.buttonCheckAll.Location = new System.Drawing.Point(825, 253);
            this.buttonCheckAll.Name = "buttonCheckAll";
            this.buttonCheckAll.Size = new System.Drawing.Size(68, 23);
            this.buttonCheckAll.TabIndex = 25;
            this.buttonCheckAll.Text = "Check All";
            this.buttonCheckAll.UseVisualStyleBackColor = true;
            this.buttonCheckAll.Click += new System.EventHandler(this.buttonCheckAll_Click);
            // 
            // textBoxColumnToSum
            // 
            this.textBoxColumnToSum.Location = new System.Drawing.Point(825, 285);
            this.textBoxColumnToSum.Name = "textBoxColumnToSum";
            this.textBoxColumnToSum.Size = new System.Drawing.Size(100, 20);
            this.textBoxColumnToSum.TabIndex = 24;
            // 
            // buttonSumAColumn
            // 
            this.buttonSumAColumn.Location = new System.Drawing.Point(744, 250);
            this.buttonSumAColumn.Name = "buttonSumAColumn";
            this.buttonSumAColumn.Size = new System.Drawing.Size(75, 58);
            this.buttonSumAColumn.TabIndex = 23;
            this.buttonSumAColumn.Text = "Sum A Column";
            this.buttonSumAColumn.UseVisualStyleBackColor = true;
            this.buttonSumAColumn.Click += new System.EventHandler(this.buttonSumAColumn_Click);
            // 
            // comboBoxDateFormat
            // 
            this.comboBoxDateFormat.Enabled = false;
            this.comboBoxDateFormat.FormattingEnabled = true;
            this.comboBoxDateFormat.Items.AddRange(new object[] {
            "dd-mm-yyyy"});
            this.comboBoxDateFormat.Location = new System.Drawing.Point(571, 250);
            this.comboBoxDateFormat.Name = "comboBoxDateFormat";
            this.comboBoxDateFormat.Size = new System.Drawing.Size(148, 21);
            this.comboBoxDateFormat.TabIndex = 22;
            this.comboBoxDateFormat.Text = "dd-mm-yyyy";
            // 
            // labelDateFormat
            // 
            this.labelDateFormat.AutoSize = true;
            this.labelDateFormat.Location = new System.Drawing.Point(479, 258);
            this.labelDateFormat.Name = "labelDateFormat";
            this.labelDateFormat.Size = new System.Drawing.Size(65, 13);
            this.labelDateFormat.TabIndex = 21;
            this.labelDateFormat.Text = "Date format:";
            // 
            // labelSortOrder
            // 
            this.labelSortOrder.AutoSize = true;
            this.labelSortOrder.Location = new System.Drawing.Point(479, 293);
            this.labelSortOrder.Name = "labelSortOrder";
            this.labelSortOrder.Size = new System.Drawing.Size(56, 13);
            this.labelSortOrder.TabIndex = 20;
            this.labelSortOrder.Text = "Sort order:";
            // 
            // comboBoxOrderSequnce
            // 
            this.comboBoxOrderSequnce.FormattingEnabled = true;
            this.comboBoxOrderSequnce.Items.AddRange(new object[] {
            "Most Recent",
            "Least Recent"});
            this.comboBoxOrderSequnce.Location = new System.Drawing.Point(571, 285);
            this.comboBoxOrderSequnce.Name = "comboBoxOrderSequnce";
            this.comboBoxOrderSequnce.Size = new System.Drawing.Size(148, 21);
            this.comboBoxOrderSequnce.TabIndex = 18;
            this.comboBoxOrderSequnce.Text = "Most Recent";
            // 
            // buttonOrderByDate
            // 
            this.buttonOrderByDate.Location = new System.Drawing.Point(376, 250);
            this.buttonOrderByDate.Name = "buttonOrderByDate";
            this.buttonOrderByDate.Size = new System.Drawing.Size(75, 56);
            this.buttonOrderByDate.TabIndex = 17;
            this.buttonOrderByDate.Text = "Order by Date";
            this.buttonOrderByDate.UseVisualStyleBackColor = true;
            this.buttonOrderByDate.Click += new System.EventHandler(this.buttonOrderByDate_Click);
            // 
            // labelTermsToInclude
            // 
            this.labelTermsToInclude.AutoSize = true;
            this.labelTermsToInclude.Location = new System.Drawing.Point(437, 34);
            this.labelTermsToInclude.Name = "labelTermsToInclude";
            this.labelTermsToInclude.Size = new System.Drawing.Size(88, 13);
            this.labelTermsToInclude.TabIndex = 12;
            this.labelTermsToInclude.Text = "Field To Search :";
            // 
            // dataGridViewTermsToIncludeOnResults
            // 
            this.dataGridViewTermsToIncludeOnResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTermsToIncludeOnResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnColumName,
            this.ColumnChecked});
            this.dataGridViewTermsToIncludeOnResults.Location = new System.Drawing.Point(536, 30);
            this.dataGridViewTermsToIncludeOnResults.Name = "dataGridViewTermsToIncludeOnResults";
            this.dataGridViewTermsToIncludeOnResults.Size = new System.Drawing.Size(342, 150);
            this.dataGridViewTermsToIncludeOnResults.TabIndex = 11;
            // 
            // ColumnColumName
            // 
            this.ColumnColumName.HeaderText = "Field";
            this.ColumnColumName.Name = "ColumnColumName";
            // 
            // ColumnChecked
            // 
            this.ColumnChecked.HeaderText = "Selected";
            this.ColumnChecked.Name = "ColumnChecked";
            // 
            // labelResults
            // 
            this.labelResults.AutoSize = true;
            this.labelResults.Location = new System.Drawing.Point(39, 335);
            this.labelResults.Name = "labelResults";
            this.labelResults.Size = new System.Drawing.Size(45, 13);
            this.labelResults.TabIndex = 10;
            this.labelResults.Text = "Results:";
            // 
            // textBoxKeywordToSearchFor
            // 
            this.textBoxKeywordToSearchFor.Location = new System.Drawing.Point(113, 74);
            this.textBoxKeywordToSearchFor.Name = "textBoxKeywordToSearchFor";
            this.textBoxKeywordToSearchFor.Size = new System.Drawing.Size(302, 20);
            this.textBoxKeywordToSearchFor.TabIndex = 9;
            // 
            // labelKeyword
            // 
            this.labelKeyword.AutoSize = true;
            this.labelKeyword.Location = new System.Drawing.Point(32, 77);
            this.labelKeyword.Name = "labelKeyword";
            this.labelKeyword.Size = new System.Drawing.Size(51, 13);
            this.labelKeyword.TabIndex = 8;
            this.labelKeyword.Text = "Keyword:";
            // 
            // buttonDeleteSelection
            // 
            this.buttonDeleteSelection.Location = new System.Drawing.Point(273, 250);
            this.buttonDeleteSelection.Name = "buttonDeleteSelection";
            this.buttonDeleteSelection.Size = new System.Drawing.Size(75, 56);
            this.buttonDeleteSelection.TabIndex = 7;
            this.buttonDeleteSelection.Text = "Deleted Selected Item";
            this.buttonDeleteSelection.UseVisualStyleBackColor = true;
            this.buttonDeleteSelection.Click += new System.EventHandler(this.buttonDeleteSelection_Click);
            // 
            // buttonSearchSelection
            // 
            this.buttonSearchSelection.Location = new System.Drawing.Point(162, 250);
            this.buttonSearchSelection.Name = "buttonSearchSelection";
            this.buttonSearchSelection.Size = new System.Drawing.Size(75, 57);
            this.buttonSearchSelection.TabIndex = 6;
            this.buttonSearchSelection.Text = "Search Selection";
            this.buttonSearchSelection.UseVisualStyleBackColor = true;
            this.buttonSearchSelection.Click += new System.EventHandler(this.buttonSearchSelection_Click);
            // 
            // buttonSearchDatabaser
            // 
            this.buttonSearchDatabaser.Location = new System.Drawing.Point(42, 250);
            this.buttonSearchDatabaser.Name = "buttonSearchDatabaser";
            this.buttonSearchDatabaser.Size = new System.Drawing.Size(83, 57);
            this.buttonSearchDatabaser.TabIndex = 5;
            this.buttonSearchDatabaser.Text = "Search Database";
            this.buttonSearchDatabaser.UseVisualStyleBackColor = true;
            this.buttonSearchDatabaser.Click += new System.EventHandler(this.buttonSearchDatabaser_Click);
            // 
            // dataGridViewSelectedEntries
            // 
            this.dataGridViewSelectedEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSelectedEntries.Location = new System.Drawing.Point(42, 366);
            this.dataGridViewSelectedEntries.Name = "dataGridViewSelectedEntries";
            this.dataGridViewSelectedEntries.Size = new System.Drawing.Size(883, 150);
            this.dataGridViewSelectedEntries.TabIndex = 4;
            this.dataGridViewSelectedEntries.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSelectedEntries_CellContentClick);
            // 
            // textBoxSearchDatabase
            // 
            this.textBoxSearchDatabase.Location = new System.Drawing.Point(113, 27);
            this.textBoxSearchDatabase.Name = "textBoxSearchDatabase";
            this.textBoxSearchDatabase.Size = new System.Drawing.Size(302, 20);
            this.textBoxSearchDatabase.TabIndex = 1;
            // 
            // labelSearchDatabase
            // 
            this.labelSearchDatabase.AutoSize = true;
            this.labelSearchDatabase.Location = new System.Drawing.Point(30, 30);
            this.labelSearchDatabase.Name = "labelSearchDatabase";
            this.labelSearchDatabase.Size = new System.Drawing.Size(56, 13);
            this.labelSearchDatabase.TabIndex = 0;
            this.labelSearchDatabase.Text = "Database:";
            // 
            // tabPageAddToDatabase
            // 
            this.tabPageAddToDatabase.Controls.Add(this.buttonAddEntryToDataBase);
            this.tabPageAddToDatabase.Controls.Add(this.dataGridViewTableToAddTo);
            this.tabPageAddToDatabase.Controls.Add(this.textBoxDatabaseToAddTo);
            this.tabPageAddToDatabase.Controls.Add(this.labelDatabaseToAddTo);
            this.tabPageAddToDatabase.Location = new System.Drawing.Point(4, 22);
            this.tabPageAddToDatabase.Name = "tabPageAddToDatabase";
            this.tabPageAddToDatabase.Size = new System.Drawing.Size(962, 602);
            this.tabPageAddToDatabase.TabIndex = 6;
            this.tabPageAddToDatabase.Text = "Add to Database";
            this.tabPageAddToDatabase.UseVisualStyleBackColor = true;
            // 
            // buttonAddEntryToDataBase
            // 
            this.buttonAddEntryToDataBase.Location = new System.Drawing.Point(35, 431);
            this.buttonAddEntryToDataBase.Name = "buttonAddEntryToDataBase";
            this.buttonAddEntryToDataBase.Size = new System.Drawing.Size(79, 60);
            this.buttonAddEntryToDataBase.TabIndex = 5;
            this.buttonAddEntryToDataBase.Text = "Add Entry";
            this.buttonAddEntryToDataBase.UseVisualStyleBackColor = true;
            this.buttonAddEntryToDataBase.Click += new System.EventHandler(this.buttonAddEntryToDataBase_Click);
            // 
            // dataGridViewTableToAddTo
            // 
            this.dataGridViewTableToAddTo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTableToAddTo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnOfTableToAddTo,
            this.ColumnValueToProvide});
            this.dataGridViewTableToAddTo.Location = new System.Drawing.Point(35, 222);
            this.dataGridViewTableToAddTo.Name = "dataGridViewTableToAddTo";
            this.dataGridViewTableToAddTo.Size = new System.Drawing.Size(574, 158);
            this.dataGridViewTableToAddTo.TabIndex = 4;
            // 
            // ColumnOfTableToAddTo
            // 
            this.ColumnOfTableToAddTo.HeaderText = "Field";
            this.ColumnOfTableToAddTo.Name = "ColumnOfTableToAddTo";
            // 
            // ColumnValueToProvide
            // 
            this.ColumnValueToProvide.HeaderText = "Value";
            this.ColumnValueToProvide.Name = "ColumnValueToProvide";
            this.ColumnValueToProvide.Width = 400;
            // 
            // textBoxDatabaseToAddTo
            // 
            this.textBoxDatabaseToAddTo.Location = new System.Drawing.Point(119, 56);
            this.textBoxDatabaseToAddTo.Name = "textBoxDatabaseToAddTo";
            this.textBoxDatabaseToAddTo.Size = new System.Drawing.Size(314, 20);
            this.textBoxDatabaseToAddTo.TabIndex = 1;
            // 
            // labelDatabaseToAddTo
            // 
            this.labelDatabaseToAddTo.AutoSize = true;
            this.labelDatabaseToAddTo.Location = new System.Drawing.Point(32, 59);
            this.labelDatabaseToAddTo.Name = "labelDatabaseToAddTo";
            this.labelDatabaseToAddTo.Size = new System.Drawing.Size(56, 13);
            this.labelDatabaseToAddTo.TabIndex = 0;
            this.labelDatabaseToAddTo.Text = "Database:";
            // 
            // tabPageUpdateDatabase
            // 
            this.tabPageUpdateDatabase.Controls.Add(this.buttonUpdateAllColumns);
            this.tabPageUpdateDatabase.Controls.Add(this.buttonRetreiveSelectedRecord);
            this.tabPageUpdateDatabase.Controls.Add(this.buttonUpdateEntry);
            this.tabPageUpdateDatabase.Controls.Add(this.dataGridViewTableToUpdate);
            this.tabPageUpdateDatabase.Location = new System.Drawing.Point(4, 22);
            this.tabPageUpdateDatabase.Name = "tabPageUpdateDatabase";
            this.tabPageUpdateDatabase.Size = new System.Drawing.Size(962, 602);
            this.tabPageUpdateDatabase.TabIndex = 5;
            this.tabPageUpdateDatabase.Text = "Update Database";
            this.tabPageUpdateDatabase.UseVisualStyleBackColor = true;
            // 
            // buttonUpdateAllColumns
            // 
            this.buttonUpdateAllColumns.Location = new System.Drawing.Point(157, 434);
            this.buttonUpdateAllColumns.Name = "buttonUpdateAllColumns";
            this.buttonUpdateAllColumns.Size = new System.Drawing.Size(75, 53);
            this.buttonUpdateAllColumns.TabIndex = 14;
            this.buttonUpdateAllColumns.Text = "Update All Records";
            this.buttonUpdateAllColumns.UseVisualStyleBackColor = true;
            this.buttonUpdateAllColumns.Click += new System.EventHandler(this.buttonUpdateAllColumns_Click);
            // 
            // buttonRetreiveSelectedRecord
            // 
            this.buttonRetreiveSelectedRecord.Location = new System.Drawing.Point(257, 434);
            this.buttonRetreiveSelectedRecord.Name = "buttonRetreiveSelectedRecord";
            this.buttonRetreiveSelectedRecord.Size = new System.Drawing.Size(80, 53);
            this.buttonRetreiveSelectedRecord.TabIndex = 9;
            this.buttonRetreiveSelectedRecord.Text = "Retreive Selected Record";
            this.buttonRetreiveSelectedRecord.UseVisualStyleBackColor = true;
            this.buttonRetreiveSelectedRecord.Click += new System.EventHandler(this.buttonRetreiveSelectedRecord_Click);
            // 
            // buttonUpdateEntry
            // 
            this.buttonUpdateEntry.Location = new System.Drawing.Point(52, 432);
            this.buttonUpdateEntry.Name = "buttonUpdateEntry";
            this.buttonUpdateEntry.Size = new System.Drawing.Size(75, 55);
            this.buttonUpdateEntry.TabIndex = 8;
            this.buttonUpdateEntry.Text = "Update Entry";
            this.buttonUpdateEntry.UseVisualStyleBackColor = true;
            this.buttonUpdateEntry.Click += new System.EventHandler(this.buttonUpdateEntry_Click);
            // 
            // dataGridViewTableToUpdate
            // 
            this.dataGridViewTableToUpdate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTableToUpdate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnField,
            this.ColumnValue,
            this.ColumnFieldSelected});
            this.dataGridViewTableToUpdate.Location = new System.Drawing.Point(43, 234);
            this.dataGridViewTableToUpdate.Name = "dataGridViewTableToUpdate";
            this.dataGridViewTableToUpdate.Size = new System.Drawing.Size(641, 169);
            this.dataGridViewTableToUpdate.TabIndex = 6;
            // 
            // ColumnField
            // 
            this.ColumnField.HeaderText = "Field";
            this.ColumnField.Name = "ColumnField";
            // 
            // ColumnValue
            // 
            this.ColumnValue.HeaderText = "Value";
            this.ColumnValue.Name = "ColumnValue";
            this.ColumnValue.Width = 400;
            // 
            // ColumnFieldSelected
            // 
            this.ColumnFieldSelected.HeaderText = "Selected";
            this.ColumnFieldSelected.Name = "ColumnFieldSelected";
            // 
            // tabPageBackUpAndRestoreDatabase
            // 
            this.tabPageBackUpAndRestoreDatabase.Controls.Add(this.buttonBackupDatabase);
            this.tabPageBackUpAndRestoreDatabase.Controls.Add(this.textBoxDatabaseToBackupOrRestore);
            this.tabPageBackUpAndRestoreDatabase.Controls.Add(this.labelDatabaseToBackupOrRestore);
            this.tabPageBackUpAndRestoreDatabase.Location = new System.Drawing.Point(4, 22);
            this.tabPageBackUpAndRestoreDatabase.Name = "tabPageBackUpAndRestoreDatabase";
            this.tabPageBackUpAndRestoreDatabase.Size = new System.Drawing.Size(962, 602);
            this.tabPageBackUpAndRestoreDatabase.TabIndex = 7;
            this.tabPageBackUpAndRestoreDatabase.Text = "Backup & Restore";
            this.tabPageBackUpAndRestoreDatabase.UseVisualStyleBackColor = true;
            // 
            // buttonBackupDatabase
            // 
            this.buttonBackupDatabase.Location = new System.Drawing.Point(28, 119);
            this.buttonBackupDatabase.Name = "buttonBackupDatabase";
            this.buttonBackupDatabase.Size = new System.Drawing.Size(75, 66);
            this.buttonBackupDatabase.TabIndex = 2;
            this.buttonBackupDatabase.Text = "Backup Database";
            this.buttonBackupDatabase.UseVisualStyleBackColor = true;
            this.buttonBackupDatabase.Click += new System.EventHandler(this.buttonBackupDatabase_Click);
            // 
            // textBoxDatabaseToBackupOrRestore
            // 
            this.textBoxDatabaseToBackupOrRestore.Location = new System.Drawing.Point(110, 38);
            this.textBoxDatabaseToBackupOrRestore.Name = "textBoxDatabaseToBackupOrRestore";
            this.textBoxDatabaseToBackupOrRestore.Size = new System.Drawing.Size(276, 20);
            this.textBoxDatabaseToBackupOrRestore.TabIndex = 1;
            // 
            // labelDatabaseToBackupOrRestore
            // 
            this.labelDatabaseToBackupOrRestore.AutoSize = true;
            this.labelDatabaseToBackupOrRestore.Location = new System.Drawing.Point(25, 45);
            this.labelDatabaseToBackupOrRestore.Name = "labelDatabaseToBackupOrRestore";
            this.labelDatabaseToBackupOrRestore.Size = new System.Drawing.Size(56, 13);
            this.labelDatabaseToBackupOrRestore.TabIndex = 0;
            this.labelDatabaseToBackupOrRestore.Text = "Database:";
            // 
            // openExcelFileDialog
            // 
            this.openExcelFileDialog.FileName = "openFileDialog1";
            // 
            // ColumnDatabaseSelected
            // 
            this.ColumnDatabaseSelected.HeaderText = "Selected";
            this.ColumnDatabaseSelected.Name = "ColumnDatabaseSelected";
            this.ColumnDatabaseSelected.ReadOnly = true;
            // 
            // DatabaseName
            // 
            this.DatabaseName.HeaderText = "Database Name";
            this.DatabaseName.Name = "DatabaseName";
            this.DatabaseName.ReadOnly = true;
            this.DatabaseName.Width = 250;
            // 
            // buttonAddColumn
            // 
            this.buttonAddColumn.Location = new System.Drawing.Point(39, 410);
            this.buttonAddColumn.Name = "buttonAddColumn";
            this.buttonAddColumn.Size = new System.Drawing.Size(92, 67);
            this.buttonAddColumn.TabIndex = 22;
            this.buttonAddColumn.Text = "Add Column";
            this.buttonAddColumn.UseVisualStyleBackColor = true;
            this.buttonAddColumn.Click += new System.EventHandler(this.buttonAddColumn_Click);
            // 
            // labelColumnName
            // 
            this.labelColumnName.AutoSize = true;
            this.labelColumnName.Location = new System.Drawing.Point(137, 464);
            this.labelColumnName.Name = "labelColumnName";
            this.labelColumnName.Size = new System.Drawing.Size(74, 13);
            this.labelColumnName.TabIndex = 23;
            this.labelColumnName.Text = "Column name:";
            // 
            // textBoxColumnName
            // 
            this.textBoxColumnName.Location = new System.Drawing.Point(217, 457);
            this.textBoxColumnName.Name = "textBoxColumnName";
            this.textBoxColumnName.Size = new System.Drawing.Size(106, 20);
            this.textBoxColumnName.TabIndex = 24;
            this.textBoxColumnName.Text = "New Column";
            // 
            // FrontPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 628);
            this.Controls.Add(this.tabControlDatabases);
            this.Name = "FrontPage";
            this.Text = "FrontPage";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrontPage_FormClosing);
            this.Load += new System.EventHandler(this.FrontPage_Load);
            this.Resize += new System.EventHandler(this.FrontPage_Resize);
            this.tabControlDatabases.ResumeLayout(false);
            this.tabPageConnect.ResumeLayout(false);
            this.tabPageConnect.PerformLayout();
            this.tabPageRegisterandLogin.ResumeLayout(false);
            this.panelUserLogin.ResumeLayout(false);
            this.panelUserLogin.PerformLayout();
            this.panelRegistration.ResumeLayout(false);
            this.panelRegistration.PerformLayout();
            this.tabPageViewDatabases.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSelectedDatabaseToView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRecentDatabases)).EndInit();
            this.tabManageDatabases.ResumeLayout(false);
            this.tabManageDatabases.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewColumns)).EndInit();
            this.tabPageSearchDatabase.ResumeLayout(false);
            this.tabPageSearchDatabase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTermsToIncludeOnResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSelectedEntries)).EndInit();
            this.tabPageAddToDatabase.ResumeLayout(false);
            this.tabPageAddToDatabase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTableToAddTo)).EndInit();
            this.tabPageUpdateDatabase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTableToUpdate)).EndInit();
            this.tabPageBackUpAndRestoreDatabase.ResumeLayout(false);
            this.tabPageBackUpAndRestoreDatabase.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlDatabases;
        private System.Windows.Forms.TabPage tabPageConnect;
        private System.Windows.Forms.TabPage tabManageDatabases;
        private System.Windows.Forms.TabPage tabPageSearchDatabase;
        private System.Windows.Forms.TabPage tabPageUpdateDatabase;
        private System.Windows.Forms.Button buttonLoadDatabase;
        private System.Windows.Forms.Button buttonCreateDatabase;
        private System.Windows.Forms.TextBox textBoxDatabase;
        private System.Windows.Forms.Label labelDatabase;
        private System.Windows.Forms.Button buttonDeleteSelection;
        private System.Windows.Forms.Button buttonSearchSelection;
        private System.Windows.Forms.Button buttonSearchDatabaser;
        private System.Windows.Forms.DataGridView dataGridViewSelectedEntries;
        private System.Windows.Forms.TextBox textBoxSearchDatabase;
        private System.Windows.Forms.Label labelSearchDatabase;
        private System.Windows.Forms.Button buttonUpdateEntry;
        private System.Windows.Forms.DataGridView dataGridViewTableToUpdate;
        private System.Windows.Forms.Button buttonSearchForArchiveDirectory;
        private System.Windows.Forms.TextBox textBoxArchiveDirectory;
        private System.Windows.Forms.Label labelArchiveDirectory;
        private System.Windows.Forms.DataGridView dataGridViewColumns;
        private System.Windows.Forms.Label labelColumns;
        private System.Windows.Forms.TabPage tabPageAddToDatabase;
        private System.Windows.Forms.Button buttonAddEntryToDataBase;
        private System.Windows.Forms.DataGridView dataGridViewTableToAddTo;
        private System.Windows.Forms.TextBox textBoxDatabaseToAddTo;
        private System.Windows.Forms.Label labelDatabaseToAddTo;
        private System.Windows.Forms.Label labelTermsToInclude;
        private System.Windows.Forms.DataGridView dataGridViewTermsToIncludeOnResults;
        private System.Windows.Forms.Label labelResults;
        private System.Windows.Forms.TextBox textBoxKeywordToSearchFor;
        private System.Windows.Forms.Label labelKeyword;
        private System.Windows.Forms.Button buttonRetreiveSelectedRecord;
        private System.Windows.Forms.Button buttonAbout;
        private System.Windows.Forms.Button buttonUpdateAllColumns;
        private System.Windows.Forms.TabPage tabPageBackUpAndRestoreDatabase;
        private System.Windows.Forms.TextBox textBoxDatabaseToBackupOrRestore;
        private System.Windows.Forms.Label labelDatabaseToBackupOrRestore;
        private System.Windows.Forms.Button buttonBackupDatabase;
        private System.Windows.Forms.TabPage tabPageRegisterandLogin;
        private System.Windows.Forms.TextBox textBoxSuppliedCode;
        private System.Windows.Forms.Label labelRegistrationKeyValue;
        private System.Windows.Forms.Label labelRegistrationKey;
        private System.Windows.Forms.Button buttonCopyToClipBoard;
        private System.Windows.Forms.Button buttonRegister;
        private System.Windows.Forms.Label labelUnlockCode;
        private System.Windows.Forms.Panel panelRegistration;
        private System.Windows.Forms.Button buttonUnRegister;
        private System.Windows.Forms.Panel panelUserLogin;
        private System.Windows.Forms.Button buttonLogon;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.Button buttonLogout;
        private System.Windows.Forms.ComboBox comboBoxOrderSequnce;
        private System.Windows.Forms.Button buttonOrderByDate;
        private System.Windows.Forms.OpenFileDialog openExcelFileDialog;
        private System.Windows.Forms.ComboBox comboBoxDateFormat;
        private System.Windows.Forms.Label labelDateFormat;
        private System.Windows.Forms.Label labelSortOrder;
        private System.Windows.Forms.Label labelNewDatabaseName;
        private System.Windows.Forms.TextBox textBoxNewDatabaseName;
        private System.Windows.Forms.Button buttonRenameDatabase;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnColumName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOfTableToAddTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValueToProvide;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button buttonAddNewUser;
        private System.Windows.Forms.CheckBox checkBoxIsAdministrator;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnDatabaseSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn DatabaseName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnColumns;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnField;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValue;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnFieldSelected;
        private System.Windows.Forms.TabPage tabPageViewDatabases;
        private System.Windows.Forms.Button buttonViewRecentDatabases;
        private System.Windows.Forms.DataGridView dataGridViewRecentDatabases;
        private System.Windows.Forms.Button buttonViewSelectedDataBase;
        private System.Windows.Forms.DataGridView dataGridViewSelectedDatabaseToView;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecentlyViewedDatabases;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnRecentlyViewedDatabaseSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRecentlyViewedDatabaseColumns;
        private System.Windows.Forms.TextBox textBoxColumnToSum;
        private System.Windows.Forms.Button buttonSumAColumn;
        private System.Windows.Forms.Button buttonCheckAll;
        private System.Windows.Forms.Label labelColumnName;
        private System.Windows.Forms.Button buttonAddColumn;
        private System.Windows.Forms.TextBox textBoxColumnName;
    }
}
