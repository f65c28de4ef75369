/*
 * Shows a dialog that lists stored storms from a local Jet database in a read-only, multi-select
 * grid, then either opens the chosen storms on the main form's map or deletes them, depending on
 * the mode string passed to the constructor. Load fills the grid once from a sorted query.
 * Activated sets the caption, button text and hint text for the mode. OK, also reached by
 * double-clicking the grid, gathers each selected row's StormName_StormYear key and passes the
 * list to the main form's map control. Closing restores the earlier popup message, and losing
 * focus hides the notifier.
 */
namespace SELDAVIK
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.OleDb;
	using System.Web;
	using System.Resources;

	using System.Diagnostics;
	using System.Collections.Generic;
	using SELDAVIK.BelveRen.Forms.BaseClasses;
	using ICSharpCode.SharpZipLib.Zip;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Columns;

	public class OpenStormFromDatabase : TTEBaseForm
	{
		private DevExpress.XtraGrid.GridControl GridControlHistoricalStorms;
		private DevExpress.XtraGrid.Views.Grid.GridView GridView1;
		private DevExpress.XtraGrid.Columns.GridColumn GridColumnStormName;
		private DevExpress.XtraGrid.Columns.GridColumn GridColumnStormYear;
		private DevExpress.XtraGrid.Columns.GridColumn GridColumnStormType;
		private DevExpress.XtraGrid.Columns.GridColumn GridColumnWindSpeed;
		private DevExpress.XtraGrid.Columns.GridColumn GridColumnPressure;
		private DevExpress.XtraGrid.Columns.GridColumn GridColumnRegion;
		/// <summary>
		/// This column is bound to the combined name-and-year key that OK reads from each selected
		/// row, but unlike the other columns it is given no VisibleIndex.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn GridColumnStormName_StormYear;
		private System.Data.DataSet DataSetHistoricalStorms;
		private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		/// <summary>
		/// Holds the first table returned by the Load query and serves as the grid's data source,
		/// so grid row handles resolve to rows of this table.
		/// </summary>
		private System.Data.DataTable stormNamesTable;
		/// <summary>
		/// Compared case-sensitively against "Open" and "Delete". In OK, any value other than
		/// "Open" takes the delete branch. In Activated, any value other than those two leaves the
		/// designer caption and button text unchanged.
		/// </summary>
		public string OpenOrDelete;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private DevExpress.XtraEditors.SimpleButton simpleButtonHelp;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
	
		/// <summary>
		/// The mode is stored after InitializeComponent; Activated and OK read it later, not the
		/// constructor.
		/// </summary>
		public OpenStormFromDatabase(string pOpenOrDelete)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.CenterToParent();
			OpenOrDelete = pOpenOrDelete;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenStormFromDatabase));
            this.GridControlHistoricalStorms = new DevExpress.XtraGrid.GridControl();
            this.GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumnStormName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnStormYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnStormType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnWindSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnPressure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumnStormName_StormYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository();
            this.DataSetHistoricalStorms = new System.Data.DataSet();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlHistoricalStorms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSetHistoricalStorms)).BeginInit();
            this.SuspendLayout();
            // 
            // GridControlHistoricalStorms
            // 
            this.GridControlHistoricalStorms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridControlHistoricalStorms.EmbeddedNavigator.Name = "";
            this.GridControlHistoricalStorms.Location = new System.Drawing.Point(0, 0);
            this.GridControlHistoricalStorms.MainView = this.GridView1;
            this.GridControlHistoricalStorms.Name = "GridControlHistoricalStorms";
            this.GridControlHistoricalStorms.Size = new System.Drawing.Size(560, 360);
            this.GridControlHistoricalStorms.TabIndex = 1;
            this.GridControlHistoricalStorms.DoubleClick += new System.EventHandler(this.GridControlHistoricalStorms_DoubleClick);
            this.GridControlHistoricalStorms.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridControlHistoricalStorms_MouseDown);
            this.GridControlHistoricalStorms.Click += new System.EventHandler(this.GridControlHistoricalStorms_Click);
            // 
            // GridView1
            // 
            this.GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GridColumnStormName,
            this.GridColumnStormYear,
            this.GridColumnStormType,
            this.GridColumnWindSpeed,
            this.GridColumnPressure,
            this.GridColumnRegion,
            this.GridColumnStormName_StormYear});
            this.GridView1.GridControl = this.GridControlHistoricalStorms;
            this.GridView1.Name = "GridView1";
            this.GridView1.OptionsBehavior.Editable = false;
            this.GridView1.OptionsSelection.MultiSelect = true;
            this.GridView1.OptionsView.ShowGroupPanel = false;
            this.GridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridView1_CustomDrawCell);
            // 
            // GridColumnStormName
            // 
            this.GridColumnStormName.Caption = "Storm Name";
            this.GridColumnStormName.FieldName = "StormName";
            this.GridColumnStormName.Name = "GridColumnStormName";
            this.GridColumnStormName.Options = ((DevExpress.XtraGrid.Columns.ColumnOptions)((((((DevExpress.XtraGrid.Columns.ColumnOptions.CanFiltered | DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.NonEditable) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.ShowInCustomizationForm)));
            this.GridColumnStormName.VisibleIndex = 0;
            this.GridColumnStormName.Width = 91;
            // 
            // GridColumnStormYear
            // 
            this.GridColumnStormYear.Caption = "Year";
            this.GridColumnStormYear.FieldName = "StormYear";
            this.GridColumnStormYear.Name = "GridColumnStormYear";
            this.GridColumnStormYear.Options = ((DevExpress.XtraGrid.Columns.ColumnOptions)((((((DevExpress.XtraGrid.Columns.ColumnOptions.CanFiltered | DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.NonEditable) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.ShowInCustomizationForm)));
            this.GridColumnStormYear.VisibleIndex = 1;
            this.GridColumnStormYear.Width = 91;
            // 
            // GridColumnStormType
            // 
            this.GridColumnStormType.Caption = "Storm Type";
            this.GridColumnStormType.FieldName = "tropical_depression";
            this.GridColumnStormType.Name = "GridColumnStormType";
            this.GridColumnStormType.Options = ((DevExpress.XtraGrid.Columns.ColumnOptions)((((((DevExpress.XtraGrid.Columns.ColumnOptions.CanFiltered | DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.NonEditable) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.ShowInCustomizationForm)));
            this.GridColumnStormType.VisibleIndex = 2;
            this.GridColumnStormType.Width = 91;
            // 
            // GridColumnWindSpeed
            // 
            this.GridColumnWindSpeed.Caption = "Wind Speed";
            this.GridColumnWindSpeed.FieldName = "wind_speed";
            this.GridColumnWindSpeed.Name = "GridColumnWindSpeed";
            this.GridColumnWindSpeed.Options = ((DevExpress.XtraGrid.Columns.ColumnOptions)((((((DevExpress.XtraGrid.Columns.ColumnOptions.CanFiltered | DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.NonEditable) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.ShowInCustomizationForm)));
            this.GridColumnWindSpeed.VisibleIndex = 3;
            this.GridColumnWindSpeed.Width = 77;
            // 
            // GridColumnPressure
            // 
            this.GridColumnPressure.Caption = "Pressure";
            this.GridColumnPressure.FieldName = "pressure";
            this.GridColumnPressure.Name = "GridColumnPressure";
            this.GridColumnPressure.Options = ((DevExpress.XtraGrid.Columns.ColumnOptions)((((((DevExpress.XtraGrid.Columns.ColumnOptions.CanFiltered | DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.NonEditable) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.ShowInCustomizationForm)));
            this.GridColumnPressure.VisibleIndex = 4;
            this.GridColumnPressure.Width = 84;
            // 
            // GridColumnRegion
            // 
            this.GridColumnRegion.Caption = "region";
            this.GridColumnRegion.FieldName = "Region";
            this.GridColumnRegion.Name = "GridColumnRegion";
            this.GridColumnRegion.Options = ((DevExpress.XtraGrid.Columns.ColumnOptions)((((((DevExpress.XtraGrid.Columns.ColumnOptions.CanFiltered | DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.NonEditable) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.ShowInCustomizationForm)));
            this.GridColumnRegion.VisibleIndex = 5;
            this.GridColumnRegion.Width = 112;
            // 
            // GridColumnStormName_StormYear
            // 
            this.GridColumnStormName_StormYear.Caption = "StormName_StormYear";
            this.GridColumnStormName_StormYear.FieldName = "StormName_StormYear";
            this.GridColumnStormName_StormYear.Name = "GridColumnStormName_StormYear";
            this.GridColumnStormName_StormYear.Options = ((DevExpress.XtraGrid.Columns.ColumnOptions)((((((DevExpress.XtraGrid.Columns.ColumnOptions.CanFiltered | DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.ReadOnly) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.NonEditable) 
            | DevExpress.XtraGrid.Columns.ColumnOptions.ShowInCustomizationForm)));
            // 
            // DataSetHistoricalStorms
            // 
            this.DataSetHistoricalStorms.DataSetName = "NewDataSet";
            this.DataSetHistoricalStorms.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonOK.Location = new System.Drawing.Point(576, 16);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonOK.TabIndex = 4;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(576, 48);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCancel.TabIndex = 5;
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonHelp
            // 
            this.simpleButtonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonHelp.Location = new System.Drawing.Point(576, 96);
            this.simpleButtonHelp.Name = "simpleButtonHelp";
            this.simpleButtonHelp.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonHelp.TabIndex = 6;
            this.simpleButtonHelp.Text = "Help";
            this.simpleButtonHelp.Click += new System.EventHandler(this.simpleButtonHelp_Click);
            // 
            // OpenStormFromDatabase
            // 
            this.AcceptButton = this.simpleButtonOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(664, 358);
            this.Controls.Add(this.simpleButtonHelp);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.GridControlHistoricalStorms);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OpenStormFromDatabase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OpenStormFromDatabase";
            this.Deactivate += new System.EventHandler(this.OpenStormFromDatabase_Deactivate);
            this.Load += new System.EventHandler(this.OpenStormFromDatabase_Load);
            this.Closed += new System.EventHandler(this.OpenStormFromDatabase_Closed);
            this.Activated += new System.EventHandler(this.OpenStormFromDatabase_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlHistoricalStorms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSetHistoricalStorms)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        private void OpenStormFromDatabase_Load(object sender, EventArgs e)
        {
            WriteLog("OpenStormFromDatabase_Load Start.", TraceLevel.Verbose);
            // The database file is tte.mdb inside the program data folder, opened through the Jet
            // 4.0 OLE DB provider.
            string tteOpenConnString = "Jet OLEDB:Database Password=<DB_PASSWORD>; Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + TTEBaseForm.ProgramDataDir + "\\tte.mdb";
            try
            {
                OleDbDataAdapter myOleDbDataAdapter;
                OleDbConnection myOleDbConnection = new OleDbConnection(tteOpenConnString);

                // Excludes the row keyed 'ANEWSTORM 1000' and sorts by region, newest year first,
                // then name; this is the grid's initial order.
                myOleDbDataAdapter = new OleDbDataAdapter("select * from TrackingTheEyeOpen where StormName_StormYear<>'ANEWSTORM 1000' order by Region, StormYear Desc, StormName", myOleDbConnection);

                DataSet myDataSet = new DataSet();
                myOleDbDataAdapter.Fill(myDataSet);
                // The single select yields one table, so index 0 is the storm list.
                this.stormNamesTable = myDataSet.Tables[0];
                this.GridControlHistoricalStorms.DataSource = stormNamesTable;
                myOleDbConnection.Close();
            }
            catch (Exception exp)
            {
                // On any failure the grid keeps no data source; the error is logged and shown, and
                // the dialog still opens.
                WriteLog("OpenStormFromDatabase_Load " + exp.Message, TraceLevel.Error);
                MessageBox.Show(exp.Message);
            }
            WriteLog("OpenStormFromDatabase_Load End.", TraceLevel.Verbose);

        }

        private void GridControlHistoricalStorms_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void GridControlHistoricalStorms_Click(object sender, EventArgs e)
        {
        }

        private void GridControlHistoricalStorms_DoubleClick(object sender, EventArgs e)
        {
            // A double-click acts exactly like pressing OK on whatever rows are currently
            // selected.
            this.simpleButtonOK_Click(sender, e);
        }

        private void OpenStormFromDatabase_Closed(object sender, EventArgs e)
        {
            // Brings back the popup message that Activated replaced with the mode's instructions.
            TTEBaseForm.mainFormPtr.mapControl1.Popup.ShowPrevMessage();
        }

        private void GridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only the storm type column is relabelled; a cell holding 2 displays "Hurricane",
            // while values other than 0, 1 or 2 show their raw text.
            if (e.Column == this.GridColumnStormType)
            {
                if (e.CellValue.ToString() == "0")
                {
                    e.DisplayText = "Tropical Depression";
                }
                else if (e.CellValue.ToString() == "1")
                {
                    e.DisplayText = "Tropical Storm";
                }
                else if (e.CellValue.ToString() == "2")
                {
                    e.DisplayText = "Hurricane";
                }
            }
        }

        private void simpleButtonOK_Click(object sender, System.EventArgs e)
        {
            WriteLog("OpenStormFromDatabase Ok_Click Start.", TraceLevel.Verbose);
            this.Cursor = Cursors.WaitCursor;
            // Returns the view's row handles; several can be selected because MultiSelect is
            // switched on in the designer.
            int[] selRows = this.GridView1.GetSelectedRows();
            if (selRows == null || selRows.Length == 0)
            {
                MessageBox.Show("No storms were selected.", "No Storms Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                WriteLog("OpenStormFromDatabase Ok_Click Exit - No Storms Selected.", TraceLevel.Verbose);
                this.Close();
            }
            else
            {
                if (selRows != null)
                {
                    try
                    {
                        // Suspends repainting while rows are read; the finally block ensures
                        // EndUpdate runs even if loading or deleting throws.
                        this.GridView1.BeginUpdate();
                        // Sorting ascending and then walking backwards collects names in
                        // descending handle order; for example, selected handles {5, 1, 3} become
                        // {1, 3, 5}, giving the names of rows 5, 3 and 1.
                        Array.Sort(selRows);
                        List<string> selStormNames = new List<string>();
                        for (int i = selRows.Length - 1; i >= 0; i--)
                        {
                            DataRow dr1 = GridView1.GetDataRow(selRows[i]);
                            selStormNames.Add(dr1["StormName_StormYear"].ToString());
                        }
                        if (this.OpenOrDelete == "Open")
                        {
                            mainFormPtr.mapControl1.StormsOnMap.Load(selStormNames, "Atlantic");
                            // The last list entry comes from the lowest selected row handle, so
                            // that storm becomes active, zoomed with all storms in view.
                            mainFormPtr.ActivateStorm(selStormNames[selStormNames.Count - 1], MapControl.ZoomInOnStormsType.allStorms);
                        }
                        else
                        {
                            // The selected keys go to the map control's DeleteFromDBOnly with the
                            // same region string as the open path.
                            mainFormPtr.mapControl1.StormsOnMap.DeleteFromDBOnly(selStormNames, "Atlantic");
                        }
                    }
                    finally
                    {
                        this.GridView1.EndUpdate();
                    }
                }
                this.Cursor = Cursors.Default;
                // The dialog closes after either branch, so one OK press performs one open or
                // delete.
                this.Close();
                WriteLog("OpenStormFromDatabase Ok_Click End.", TraceLevel.Verbose);
            }
        }

        private void simpleButtonCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

		private void simpleButtonHelp_Click(object sender, System.EventArgs e)
		{
            // Help is a local HTML page under the program folder, shown modally over this dialog.
            TTEIE myIE = new TTEIE();

            myIE.URL = TTEBaseForm.TTEDir + "\\htm\\OpenStormFromDatabase.htm";
            myIE.ShowDialog(this);
		}

        private void OpenStormFromDatabase_Deactivate(object sender, EventArgs e)
        {
            // Hides the instructions balloon whenever the dialog loses focus; Activated shows it
            // again on return.
            TTEBaseForm.mainFormPtr.TTENotifier.Hide();
        }



        private void OpenStormFromDatabase_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the dialog regains focus, so the hint and caption are
            // re-applied each time, not just once.
            if (this.OpenOrDelete == "Open")
            {
                TTEBaseForm.mainFormPtr.mapControl1.Popup.ShowStormMessage("Open a single storm select the storm you want to open and press open or multipile storms by holding the shift down, if you like you can sort the data by selecting the header of the column that you want to sort by.  Filter the data using the arrow on the right hand side of the column name.");
                // The notifier is positioned against the main form's bounds, moved up by the
                // height of its status bar.
                System.Drawing.Rectangle screen = new System.Drawing.Rectangle(TTEBaseForm.mainFormPtr.Location, TTEBaseForm.mainFormPtr.Size);
                screen.Y = screen.Y - TTEBaseForm.mainFormPtr.statusBar.Size.Height;
                TTEBaseForm.mainFormPtr.TTENotifier.Show(screen, "", "Open a single storm select the storm you want to open and press open or multipile storms by holding the shift down, if you like you can sort the data by selecting the header of the column that you want to sort by.  Filter the data using the arrow on the right hand side of the column name.", 500, 300 * 1000, 500);

                // The caption and OK button text depend on the mode, so they are set here rather
                // than in the designer.
                this.Text = "Open Storm From Database";
                this.simpleButtonOK.Text = "Open";
            }
            else if (this.OpenOrDelete == "Delete")
            {
                TTEBaseForm.mainFormPtr.mapControl1.Popup.ShowStormMessage("You can select one or more than one storms that you want to delete and then press the delete button to delete these storms from your database.  Warning, this can not be undone, once the storm is deleted it can not be retrieved without reinstalling.");
                System.Drawing.Rectangle screen = new System.Drawing.Rectangle(TTEBaseForm.mainFormPtr.Location, TTEBaseForm.mainFormPtr.Size);
                screen.Y = screen.Y - TTEBaseForm.mainFormPtr.statusBar.Size.Height;
                TTEBaseForm.mainFormPtr.TTENotifier.Show(screen, "", "You can select one or more than one storms that you want to delete and then press the delete button to delete these storms from your database.  Warning, this can not be undone, once the storm is deleted it can not be retrieved without reinstalling.", 500, 300 * 1000, 500);

                this.Text = "Delete Storm From Database";
                this.simpleButtonOK.Text = "Delete";
            }
        }



    }
}
