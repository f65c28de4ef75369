/*
 * Lets the user view and edit city records from an Access database in a grid and write the edits
 * back. On Load, LoadGrid fills the shared DataTable dt and binds it to the grid, so grid edits
 * change dt rows and their RowState. Cell edits and Remove set NeedsSaving, and Remove also
 * records the IDs of stored rows in deleteCollection. Save checks the Modified and Added rows,
 * then writeChanges sends UPDATE, INSERT and DELETE commands over one connection per row, after
 * which the main form reloads its cities and the window closes. importCity separately loads a
 * fixed-width text file into the same table.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELDAVIK
{
	/// <summary>
	/// Summary description for CityInformation.
	/// </summary>
	public class CityInformation : TTEBaseForm
	{
		private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraGrid.GridControl gridControlCityInformation;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnCity;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnState;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnCountry;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnLatitude;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnLongitude;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnShowOnMap;
		private DevExpress.XtraEditors.TextEdit textEditLatitude;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
		private DevExpress.XtraEditors.TextEdit textEditLongitude;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
		private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
		private System.Windows.Forms.GroupBox groupBox5;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
		/// <summary>
		/// IDs of stored rows removed in the grid; writeChanges sends one DELETE per entry, and new
		/// rows with no ID never enter it.
		/// </summary>
		Int32Collection deleteCollection = new Int32Collection();
		string prevCellValue ="";
		/// <summary>
		/// Set by a cell edit or by Remove; while it is false, Save skips checking and writing and
		/// just closes the window.
		/// </summary>
		bool NeedsSaving = false;
		/// <summary>
		/// Backing table for the grid: LoadGrid fills it, the grid edits it in place, and
		/// writeChanges reads each row's RowState to choose UPDATE or INSERT.
		/// </summary>
		System.Data.DataTable dt = new System.Data.DataTable();
		System.Data.DataTable dtCurrentCity = new System.Data.DataTable();
		private System.ComponentModel.Container components = null;

		public CityInformation()
		{
		
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.CenterToParent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CityInformation));
			this.gridControlCityInformation = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnCity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnState = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnCountry = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnLongitude = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnLatitude = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnShowOnMap = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.textEditLongitude = new DevExpress.XtraEditors.TextEdit();
			this.textEditLatitude = new DevExpress.XtraEditors.TextEdit();
			this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.gridControlCityInformation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControlCityInformation
			// 
			this.gridControlCityInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			// 
			// gridControlCityInformation.EmbeddedNavigator
			// 
			this.gridControlCityInformation.EmbeddedNavigator.Name = "";
			this.gridControlCityInformation.Location = new System.Drawing.Point(0, 0);
			this.gridControlCityInformation.MainView = this.gridView1;
			this.gridControlCityInformation.Name = "gridControlCityInformation";
			this.gridControlCityInformation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																																this.repositoryItemCheckEdit1,
																																this.repositoryItemCheckEdit2,
																																this.repositoryItemCheckEdit3,
																																this.repositoryItemCheckEdit4});
			this.gridControlCityInformation.Size = new System.Drawing.Size(680, 407);
			this.gridControlCityInformation.TabIndex = 0;
			this.gridControlCityInformation.Text = "City Information";
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.gridColumnID,
																							 this.gridColumnCity,
																							 this.gridColumnState,
																							 this.gridColumnCountry,
																							 this.gridColumnLongitude,
																							 this.gridColumnLatitude,
																							 this.gridColumnShowOnMap});
			this.gridView1.GridControl = this.gridControlCityInformation;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
			this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
			this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
			this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
			this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
			// 
			// gridColumnID
			// 
			this.gridColumnID.Caption = "ID";
			this.gridColumnID.FieldName = "ID";
			this.gridColumnID.Name = "gridColumnID";
			// 
			// gridColumnCity
			// 
			this.gridColumnCity.Caption = "City";
			this.gridColumnCity.FieldName = "City";
			this.gridColumnCity.Name = "gridColumnCity";
			this.gridColumnCity.VisibleIndex = 0;
			// 
			// gridColumnState
			// 
			this.gridColumnState.Caption = "State";
			this.gridColumnState.FieldName = "State";
			this.gridColumnState.Name = "gridColumnState";
			this.gridColumnState.VisibleIndex = 1;
			// 
			// gridColumnCountry
			// 
			this.gridColumnCountry.Caption = "Country";
			this.gridColumnCountry.FieldName = "Country";
			this.gridColumnCountry.Name = "gridColumnCountry";
			this.gridColumnCountry.VisibleIndex = 2;
			// 
			// gridColumnLongitude
			// 
			this.gridColumnLongitude.Caption = "Longitude";
			this.gridColumnLongitude.FieldName = "Longitude";
			this.gridColumnLongitude.MinWidth = 30;
			this.gridColumnLongitude.Name = "gridColumnLongitude";
			this.gridColumnLongitude.VisibleIndex = 3;
			// 
			// gridColumnLatitude
			// 
			this.gridColumnLatitude.Caption = "Latitude";
			this.gridColumnLatitude.FieldName = "Latitude";
			this.gridColumnLatitude.MinWidth = 30;
			this.gridColumnLatitude.Name = "gridColumnLatitude";
			this.gridColumnLatitude.VisibleIndex = 4;
			// 
			// gridColumnShowOnMap
			// 
			this.gridColumnShowOnMap.Caption = "Show On Map";
			this.gridColumnShowOnMap.FieldName = "ShowOnMap";
			this.gridColumnShowOnMap.Name = "gridColumnShowOnMap";
			this.gridColumnShowOnMap.VisibleIndex = 5;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// repositoryItemCheckEdit2
			// 
			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			// 
			// repositoryItemCheckEdit3
			// 
			this.repositoryItemCheckEdit3.AutoHeight = false;
			this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
			// 
			// repositoryItemCheckEdit4
			// 
			this.repositoryItemCheckEdit4.AutoHeight = false;
			this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
			// 
			// persistentRepository1
			// 
			this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												 this.repositoryItemTextEdit1});
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AllowFocused = false;
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// textEditLongitude
			// 
			this.textEditLongitude.Location = new System.Drawing.Point(152, 48);
			this.textEditLongitude.Name = "textEditLongitude";
			this.textEditLongitude.Size = new System.Drawing.Size(136, 20);
			this.textEditLongitude.TabIndex = 1;
			// 
			// textEditLatitude
			// 
			this.textEditLatitude.Location = new System.Drawing.Point(152, 24);
			this.textEditLatitude.Name = "textEditLatitude";
			this.textEditLatitude.Size = new System.Drawing.Size(136, 20);
			this.textEditLatitude.TabIndex = 0;
			// 
			// simpleButtonSave
			// 
			this.simpleButtonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButtonSave.Location = new System.Drawing.Point(696, 16);
			this.simpleButtonSave.Name = "simpleButtonSave";
			this.simpleButtonSave.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonSave.TabIndex = 19;
			this.simpleButtonSave.Text = "Save";
			this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
			// 
			// simpleButtonRemove
			// 
			this.simpleButtonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButtonRemove.Location = new System.Drawing.Point(696, 136);
			this.simpleButtonRemove.Name = "simpleButtonRemove";
			this.simpleButtonRemove.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonRemove.TabIndex = 21;
			this.simpleButtonRemove.Text = "Remove";
			this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
			// 
			// simpleButtonAdd
			// 
			this.simpleButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButtonAdd.Location = new System.Drawing.Point(696, 104);
			this.simpleButtonAdd.Name = "simpleButtonAdd";
			this.simpleButtonAdd.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonAdd.TabIndex = 20;
			this.simpleButtonAdd.Text = "Add";
			this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox5.Location = new System.Drawing.Point(688, 88);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(96, 88);
			this.groupBox5.TabIndex = 22;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Items";
			this.groupBox5.Enter += new System.EventHandler(this.groupBox5_Enter);
			// 
			// simpleButtonCancel
			// 
			this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.Location = new System.Drawing.Point(696, 48);
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonCancel.TabIndex = 23;
			this.simpleButtonCancel.Text = "Cancel";
			this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
			// 
			// CityInformation
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 406);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.simpleButtonRemove);
			this.Controls.Add(this.simpleButtonAdd);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.simpleButtonSave);
			this.Controls.Add(this.gridControlCityInformation);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CityInformation";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "City Information";
			this.Deactivate += new System.EventHandler(this.CityInformation_Deactivate);
			this.Closed += new System.EventHandler(this.CityInformation_Closed);
			this.Activated += new System.EventHandler(this.CityInformation_Activated);
			this.Load += new System.EventHandler(this.CityInformation_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridControlCityInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Reads a fixed-width text file line by line and inserts one city per line with Country
		/// set to USA. Each line must reach column 59: city at 10 to 36, state at 36 to 38,
		/// latitude at 38 to 48, longitude at 48 to 59. A shorter line or a non-numeric coordinate
		/// throws and ends the import.
		/// </summary>
		public void importCity()
		{
			string sLine = "";
			System.IO.StreamReader objReader = new System.IO.StreamReader(@"C:\City Coords\city_latlng.txt");
			string dbPath = "Jet OLEDB:Database Password=DB_PASSWORD; " + "Provider=Microsoft.Jet.OLEDB.4.0; " + "Data Source="+System.Environment.CurrentDirectory+@"\Cities.mdb";
			

			System.Data.DataSet ds = new System.Data.DataSet();
			ds.Tables.Add("data");
			
			System.Data.OleDb.OleDbDataAdapter da;
			System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(dbPath);
			
			
			// The loop ends once ReadLine returns null at the end of the file.
			while(sLine != null)
			{
				sLine =objReader.ReadLine();
				if(sLine!=null)
				{
					string city = sLine.Substring(10,26).Trim();
					string state = sLine.Substring(36,2).Trim();
					string latitude = sLine.Substring(38,10).Trim();
					string longitude = sLine.Substring(48,11).Trim();
					// Scales the file's whole-number coordinate by one millionth, e.g. 40712800
					// becomes 40.7128; a float keeps about seven significant digits.
					float fLongitude = Convert.ToSingle(longitude) * .000001f;
					float fLatitude = Convert.ToSingle(latitude) * .000001f;

					// The INSERT runs as the adapter's select command, so Fill executes it once
					// per line; OleDb binds ? by position, so the parameters must be added in
					// City, State, Latitude, Longitude order.
					da = new System.Data.OleDb.OleDbDataAdapter("INSERT INTO CityInformation(City, State, Latitude, Longitude, Country) VALUES(?, ?, ?, ?, 'USA')", conn);
					da.SelectCommand.Parameters.AddWithValue("@City", city);
					da.SelectCommand.Parameters.AddWithValue("@State", state);
					da.SelectCommand.Parameters.AddWithValue("@Latitude", fLatitude);
					da.SelectCommand.Parameters.AddWithValue("@Longitude", fLongitude);
								
					System.Data.DataSet myDataset = new System.Data.DataSet();
					da.Fill(myDataset);
				}
			}
			objReader.Close();
			System.Windows.Forms.MessageBox.Show("done");

		}
		/// <summary>
		/// Fills dt with every CityInformation row from the database in the program data folder and
		/// binds it to the grid. Fill opens the connection when needed and closes it again. Any
		/// failure is logged and shown, and the grid is then left unbound.
		/// </summary>
		public void LoadGrid()
		{
			WriteLog("LoadGrid Start.",System.Diagnostics.TraceLevel.Verbose);
			// uses the path of to the embedded password database
			string dbPath = "Jet OLEDB:Database Password=DB_PASSWORD; " + "Provider=Microsoft.Jet.OLEDB.4.0; " + 
				"Data Source="+ProgramDataDir +@"\Cities.mdb";
			try
			{
				System.Data.OleDb.OleDbDataAdapter oleDataAdapter;
				System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(dbPath);
				// open the connections and read fields from our table
				oleDataAdapter = new System.Data.OleDb.OleDbDataAdapter("select * from CityInformation",conn);
				oleDataAdapter.Fill(dt);
				conn.Close();
				// bind grid to the datatable
				gridControlCityInformation.DataSource = dt;
			}
				
			catch(Exception ex)
			{
				WriteLog("LoadGrid " + ex.Message,System.Diagnostics.TraceLevel.Error);
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			WriteLog("LoadGrid End.",System.Diagnostics.TraceLevel.Verbose);
		}
		private void CityInformation_Load(object sender, System.EventArgs e)
		{
			mainFormPtr.mapControl1.Popup.ShowStormMessage("You can edit the city information by clicking on the data you want to change inside the row.  If you would like to add one of these cities from your map select the 'Show On Map' check box on the city row, to remove the city uncheck the row.");
 
			LoadGrid();
		}

		/// <summary>
		/// Posting the edit at once moves the DataRow to Modified, or keeps it Added, which
		/// writeChanges relies on to pick the rows to write.
		/// </summary>
		private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			gridView1.UpdateCurrentRow();
			NeedsSaving = true;
		}

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Writes dt's pending changes row by row, then deletes the IDs in deleteCollection.
		/// Deleted rows in dt are passed over because their removal goes through deleteCollection.
		/// Returns true once every command has run; on the first exception it shows the details and
		/// returns false, so Save keeps the window open.
		/// </summary>
		private bool writeChanges()
		{
			try
			{
				System.Console.WriteLine(dt.Rows.Count.ToString());
				
				for(int i=0; i<dt.Rows.Count;i++)
				{
					if(dt.Rows[i].RowState==System.Data.DataRowState.Deleted)
					{
						
					}
					// Modified rows are matched by ID and keep their Modified state after the
					// write, so a later Save sends the same UPDATE again.
					if(dt.Rows[i].RowState==System.Data.DataRowState.Modified)
					{
						//change was made

						string dbPath = "Jet OLEDB:Database Password=DB_PASSWORD; " + "Provider=Microsoft.Jet.OLEDB.4.0; "+ 
							"Data Source="+ProgramDataDir+@"\Cities.mdb";
						System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(dbPath);
						conn.Open();
						System.Data.OleDb.OleDbCommand command;
						string city = dt.Rows[i]["City"].ToString();
						string state = dt.Rows[i]["State"].ToString();
						string country = dt.Rows[i]["Country"].ToString();
						string SQL = "UPDATE CityInformation SET City=?, State=?, Country=?, Latitude=?, Longitude=?, ShowOnMap=? where ID=?"; 

						// OleDb binds ? placeholders by position, not by name, so these Add calls
						// must follow the SQL's order, with ID last.
						command = new System.Data.OleDb.OleDbCommand(SQL,conn);
						command.Parameters.AddWithValue("@City", city);
						command.Parameters.AddWithValue("@State", state);
						command.Parameters.AddWithValue("@Country", country);
						command.Parameters.AddWithValue("@Latitude", dt.Rows[i]["Latitude"]);
						command.Parameters.AddWithValue("@Longitude", dt.Rows[i]["Longitude"]);
						command.Parameters.AddWithValue("@ShowOnMap", dt.Rows[i]["ShowOnMap"]);
						command.Parameters.AddWithValue("@ID", dt.Rows[i]["ID"]);
						command.ExecuteNonQuery();
						command.Dispose();
						command = null;
						
						conn.Close();
						conn.Dispose();
						conn = null;

					}
					if(dt.Rows[i].RowState==System.Data.DataRowState.Added)
					{
						string dbPath = "Jet OLEDB:Database Password=DB_PASSWORD; " + "Provider=Microsoft.Jet.OLEDB.4.0; "+ 
							"Data Source="+ProgramDataDir+@"\Cities.mdb";
						System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(dbPath);
						conn.Open();
						System.Data.OleDb.OleDbCommand command;
						string city = dt.Rows[i]["City"].ToString();
						string state = dt.Rows[i]["State"].ToString();
						string country = dt.Rows[i]["Country"].ToString();
						
						// No ID is supplied; the row in dt keeps a null ID after the insert.
						string SQL = "INSERT INTO CityInformation(City, State, Country, Latitude, Longitude, ShowOnMap) VALUES(?, ?, ?, ?, ?, ?)"; 

						command = new System.Data.OleDb.OleDbCommand(SQL,conn);
						command.Parameters.AddWithValue("@City", city);
						command.Parameters.AddWithValue("@State", state);
						command.Parameters.AddWithValue("@Country", country);
						command.Parameters.AddWithValue("@Latitude", dt.Rows[i]["Latitude"]);
						command.Parameters.AddWithValue("@Longitude", dt.Rows[i]["Longitude"]);
						command.Parameters.AddWithValue("@ShowOnMap", dt.Rows[i]["ShowOnMap"]);
						command.ExecuteNonQuery();
						// Stored: a second Save after a later failure does not insert it again.
						dt.Rows[i].AcceptChanges();
						command.Dispose();
						command = null;
						
						conn.Close();
						conn.Dispose();
						conn = null;
					}
				}

				// Runs after the row loop, with one DELETE per recorded ID; an ID that is already
				// gone deletes nothing.
				for(int i=0; i<deleteCollection.Count;i++)
				{
					string dbPath = "Jet OLEDB:Database Password=DB_PASSWORD; " + "Provider=Microsoft.Jet.OLEDB.4.0; "+ 
						"Data Source="+ProgramDataDir+@"\Cities.mdb";
					System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(dbPath);
					conn.Open();
					System.Data.OleDb.OleDbCommand command;

					int ID = deleteCollection[i];
					string SQL = "Delete * from CityInformation where ID=?"; 
					command = new System.Data.OleDb.OleDbCommand(SQL,conn);
					command.Parameters.AddWithValue("@ID", ID);
					command.ExecuteNonQuery();
					command.Dispose();
					command = null;
						
					conn.Close();
					conn.Dispose();
					conn = null;

				}
				return true;
			}
			catch(Exception exc)
			{
				// Any failure stops the remaining writes; rows already written stay in the
				// database, and the window stays open with the rest.
				MessageBox.Show(exc.ToString());
				return false;
			}
		}

		private void simpleButtonSave_Click(object sender, System.EventArgs e)
		{
			// close edits, post it to the datatable
			gridView1.UpdateCurrentRow();
			// if the user did not make any changes, why touch the data at all?
			if(NeedsSaving==true)
			{
				try
				{
					for(int i=0; i<dt.Rows.Count;i++)
					{
						if(dt.Rows[i].RowState==System.Data.DataRowState.Modified || dt.Rows[i].RowState==System.Data.DataRowState.Added)
						{
							string city = dt.Rows[i]["City"].ToString();

							double longitude = Convert.ToDouble(dt.Rows[i]["Longitude"].ToString());
							double latitude = Convert.ToDouble(dt.Rows[i]["Latitude"].ToString());
							if(city.Trim()=="")
							{
								System.Windows.Forms.MessageBox.Show("City can not be blank","Error In City Data");
								// cancel the save operation
								return;
							}
							if(longitude > 180 || longitude < -180)
							{
								System.Windows.Forms.MessageBox.Show("Longitude value must be between -180 and 180, please fix or press cancel to discard changes.","Error In Longitude Data");
								// cancel the save operation
								return;
							}
							if(latitude > 90 || latitude < -90)
							{
								System.Windows.Forms.MessageBox.Show("Latitude value must be between -90 and 90, please fix or press cancel to discard changes.","Error In Latitude Data");
								// cancel the save operation
								return;
							}
						}
					}
				}
				catch
				{
					System.Windows.Forms.MessageBox.Show("You have invalid entries entered in your new row, please fix or press cancel to discard. changes");
					return;
				}
				if(!writeChanges())
					return;
				// The main form reloads its cities only after writeChanges has returned true.
				mainFormPtr.LoadCitiesFromDatabase();
			
		
			}
			// Also reached when nothing changed, so Save then acts like Cancel.
			this.Close();
		
		}

		private void simpleButtonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Deletes every selected grid row and records the IDs of stored rows for the next Save.
		/// BeginUpdate and EndUpdate sit in try/finally, so the grid is restored even if a delete
		/// throws.
		/// </summary>
		private void simpleButtonRemove_Click(object sender, System.EventArgs e)
		{
			int[] indexes = gridView1.GetSelectedRows();

			if(indexes != null)
			{
				try
				{
					NeedsSaving = true;
					gridView1.BeginUpdate();
					// Rows are deleted from the highest handle down, so removing one row does not
					// shift the handles still to be deleted; e.g. selected rows 2 and 5 are
					// deleted as 5, then 2.
					Array.Sort(indexes);
					for(int i = indexes.Length - 1; i >= 0; i--)
					{
						//don't toss the row yet
						System.Data.DataRow dr = gridView1.GetDataRow(indexes[i]);
						// The ID is read before DeleteRow, because a deleted DataRow's current
						// values can no longer be read. A new row has no ID and is only dropped.
						if(dr["ID"] != DBNull.Value)
						{
							int deleteId = Convert.ToInt32(dr["ID"].ToString());
							// add the current id to an array of id's to use when saving to DB
							deleteCollection.Add(deleteId);
						}
						gridView1.DeleteRow(indexes[i]);
			
					}
		
				}	
			
				finally
				{
					gridView1.EndUpdate();
				}
			}
		}

		/// <summary>
		/// Posts any open edit, then appends a row with default values. A DataTable falls back to a
		/// case-insensitive match on column names, so "LATITUDE" finds Latitude. The row stays
		/// Added with no ID until writeChanges inserts it.
		/// </summary>
		private void simpleButtonAdd_Click(object sender, System.EventArgs e)
		{
			gridView1.UpdateCurrentRow();

			System.Data.DataRow dr = dt.NewRow();
			dr["ShowOnMap"]=false;
			dr["LATITUDE"]=0d;
			dr["LONGITUDE"]=0d;
			dr["CITY"]="New City";
			dt.Rows.Add(dr);
		
		}

		private void groupBox5_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void CityInformation_Closed(object sender, EventArgs e)
		{
			// Restores the popup message that Load replaced with this window's help text.
			mainFormPtr.mapControl1.Popup.ShowPrevMessage();
		}

		private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
		{

		
		}

		private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
		{
			
		
		}

		private void CityInformation_Deactivate(object sender, System.EventArgs e)
		{
			// Hides the notifier so that it shows only while this window is active.
			mainFormPtr.TTENotifier.Hide();	
		}

		private void CityInformation_Activated(object sender, System.EventArgs e)
		{
			// Places the notifier over a rectangle the size of the main form.
			Rectangle r = new Rectangle(mainFormPtr.Location,mainFormPtr.Size);

			// Raises the rectangle by the status bar height, e.g. a main form at Y=100 with a
			// 22-pixel bar gives Y=78.
			r.Y -= mainFormPtr.statusBar.Size.Height;

			mainFormPtr.TTENotifier.Show( r, "", "You can edit the city information by clicking on the data you want to change inside the row.  If you would like to add one of these cities from your map select the 'Show On Map' check box on the city row, to remove the city uncheck the row.", 500, 300000, 500); 
		}


	}
}
