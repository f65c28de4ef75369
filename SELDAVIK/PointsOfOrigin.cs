/*
 * Lets the user pick one or more storm years and gathers the first recorded position of each storm
 * from those years into a table held by the main form's map control, then redraws the map. Load
 * fills a read-only, multi-select grid with the distinct StormYear values of TrackingTheEyeOpen in
 * the Jet database tte.mdb under ProgramDataDir. Open queries TrackingTheEye once per selected
 * year, copies one row per storm into mainFormPtr.mapControl1.PointsOfOriginTable, switches the
 * main tab control to its first page and closes. Clear Map empties that same table. Because the
 * table lives on the map control, its rows outlive this form and are replaced by the next Open
 * that has a selected year.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace SELDAVIK
{
	/// <summary>
	/// Summary description for PointsOfOrigin.
	/// </summary>
	public class PointsOfOrigin : TTEBaseForm
	{
		/// <summary>
		/// InitializeComponent binds this column to StormYear and sorts it descending, so the
		/// newest year is listed first.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnYear;
		private DevExpress.XtraGrid.GridControl gridControlPointsOfOrigin;
		/// <summary>
		/// MultiSelect is on and editing is off, so Open can process several years in one click
		/// without the user changing any cell.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView GridViewPointsOfOrigin;
		private DevExpress.XtraEditors.SimpleButton simpleButtonClearMap;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOpen;
		private System.ComponentModel.Container components = null;

		public PointsOfOrigin()
		{
			InitializeComponent();
			CenterToParent();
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

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PointsOfOrigin));
			this.gridControlPointsOfOrigin = new DevExpress.XtraGrid.GridControl();
			this.GridViewPointsOfOrigin = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnYear = new DevExpress.XtraGrid.Columns.GridColumn();
			this.simpleButtonClearMap = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonOpen = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.gridControlPointsOfOrigin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridViewPointsOfOrigin)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControlPointsOfOrigin
			// 
			this.gridControlPointsOfOrigin.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.gridControlPointsOfOrigin.EmbeddedNavigator.Name = "";
			this.gridControlPointsOfOrigin.Location = new System.Drawing.Point(0, 0);
			this.gridControlPointsOfOrigin.MainView = this.GridViewPointsOfOrigin;
			this.gridControlPointsOfOrigin.Name = "gridControlPointsOfOrigin";
			this.gridControlPointsOfOrigin.Size = new System.Drawing.Size(176, 304);
			this.gridControlPointsOfOrigin.TabIndex = 0;
			this.gridControlPointsOfOrigin.Text = "gridControl1";
			// 
			// GridViewPointsOfOrigin
			// 
			this.GridViewPointsOfOrigin.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																										  this.gridColumnYear});
			this.GridViewPointsOfOrigin.GridControl = this.gridControlPointsOfOrigin;
			this.GridViewPointsOfOrigin.Name = "GridViewPointsOfOrigin";
			this.GridViewPointsOfOrigin.OptionsBehavior.Editable = false;
			this.GridViewPointsOfOrigin.OptionsSelection.MultiSelect = true;
			this.GridViewPointsOfOrigin.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumnYear
			// 
			this.gridColumnYear.Caption = "Year";
			this.gridColumnYear.FieldName = "StormYear";
			this.gridColumnYear.Name = "gridColumnYear";
			this.gridColumnYear.Options = ((DevExpress.XtraGrid.Columns.ColumnOptions)(((((DevExpress.XtraGrid.Columns.ColumnOptions.CanFiltered | DevExpress.XtraGrid.Columns.ColumnOptions.CanMoved) 
				| DevExpress.XtraGrid.Columns.ColumnOptions.CanGrouped) 
				| DevExpress.XtraGrid.Columns.ColumnOptions.CanSorted) 
				| DevExpress.XtraGrid.Columns.ColumnOptions.ShowInCustomizationForm)));
			this.gridColumnYear.SortIndex = 0;
			this.gridColumnYear.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
			this.gridColumnYear.VisibleIndex = 0;
			// 
			// simpleButtonClearMap
			// 
			this.simpleButtonClearMap.Location = new System.Drawing.Point(184, 40);
			this.simpleButtonClearMap.Name = "simpleButtonClearMap";
			this.simpleButtonClearMap.TabIndex = 3;
			this.simpleButtonClearMap.Text = "Clear Map";
			this.simpleButtonClearMap.Click += new System.EventHandler(this.simpleButtonClearMap_Click);
			// 
			// simpleButtonOpen
			// 
			this.simpleButtonOpen.Location = new System.Drawing.Point(184, 8);
			this.simpleButtonOpen.Name = "simpleButtonOpen";
			this.simpleButtonOpen.TabIndex = 4;
			this.simpleButtonOpen.Text = "Open";
			this.simpleButtonOpen.Click += new System.EventHandler(this.simpleButtonOpen_Click);
			// 
			// PointsOfOrigin
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(280, 302);
			this.Controls.Add(this.simpleButtonOpen);
			this.Controls.Add(this.simpleButtonClearMap);
			this.Controls.Add(this.gridControlPointsOfOrigin);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "PointsOfOrigin";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Points Of Origin";
			this.Load += new System.EventHandler(this.PointsOfOrigin_Load);
			this.Activated += new System.EventHandler(this.PointsOfOrigin_Activated);
			this.Deactivate += new System.EventHandler(this.PointsOfOrigin_Deactivate);
			((System.ComponentModel.ISupportInitialize)(this.gridControlPointsOfOrigin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridViewPointsOfOrigin)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// On success the grid is bound to a fresh DataTable of years; on any failure the error is
		/// logged and shown, and the grid keeps whatever source it had.
		/// </summary>
		private void PointsOfOrigin_Load(object sender, System.EventArgs e)
		{
			WriteLog("PointsOfOrigin_Load Start.",TraceLevel.Verbose);			
			mainFormPtr.mapControl1.Popup.ShowStormMessage("The points of origin are the places that a storm began at, here you can select a year, click the 'Open' button and all the points of origin you have in your database for that year will be displayed on the map.");
			string conStr = "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + ProgramDataDir + "\\tte.mdb";
			try
			{
				OleDbDataAdapter oleDbDataAdapter1;
				OleDbConnection oleDbConnection1 = new OleDbConnection(conStr);
				oleDbDataAdapter1 = new OleDbDataAdapter("select DISTINCT StormYear from TrackingTheEyeOpen order by StormYear", oleDbConnection1);
				DataTable myDataTable=new System.Data.DataTable();
				// Fill opens the closed connection for the query and closes it again afterwards.
				oleDbDataAdapter1.Fill(myDataTable); 
				gridControlPointsOfOrigin.DataSource=myDataTable;
				oleDbConnection1.Close();
			} 
			catch(Exception ee)
			{
				WriteLog("PointsOfOrigin_Load " + ee.Message,TraceLevel.Error);
				MessageBox.Show(ee.Message);
			}
			WriteLog("PointsOfOrigin_Load End.",TraceLevel.Verbose);
		}

		/// <summary>
		/// Each selected year is read in its own query, and the rows it keeps are added to a single
		/// shared table. The map is redrawn and the form closes whether the queries succeed or
		/// fail.
		/// </summary>
		private void simpleButtonOpen_Click(object sender, System.EventArgs e)
		{
			WriteLog("PointsOfOrigin Open_Click Start.",TraceLevel.Verbose);
			this.Cursor=Cursors.WaitCursor;
			
			int []rows=GridViewPointsOfOrigin.GetSelectedRows();
			if (rows==null)
			{
				MessageBox.Show("No year selected.","No year selected",MessageBoxButtons.OK ,MessageBoxIcon.Information);
		    	WriteLog("PointsOfOrigin Ok_Click Exit - No Storms Selected.",TraceLevel.Verbose);
				Close();
			}
			else
			{
				string conStr = "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + ProgramDataDir + "\\tte.mdb";
				try 
				{
					OleDbDataAdapter oleDbDataAdapter1;
					OleDbConnection oleDbConnection1 = new OleDbConnection(conStr);
					{
						// Stays false until the first year has been queried. That first result
						// replaces the shared table with an empty copy of its schema, which drops
						// the points from any earlier Open.
						bool firstTime=false;
						// Paired with EndUpdate in the finally block, so the grid is unlocked even
						// when a query throws.
						GridViewPointsOfOrigin.BeginUpdate();
						// Row handles are sorted and walked from the highest down, so years are
						// appended in reverse of their order in the grid.
						Array.Sort(rows);
						for (int i=rows.Length-1;i>=0;i--)
						{
							DataRow row=GridViewPointsOfOrigin.GetDataRow(rows[i]);
							object selectedYear=row["StormYear"];
							// OleDb binds "?" by position, so the one parameter added below fills
							// it no matter what name it is given.
							oleDbDataAdapter1 = new OleDbDataAdapter("select * from TrackingTheEye where StormYear=? order by StormName_StormYear, datetime", oleDbConnection1);
							oleDbDataAdapter1.SelectCommand.Parameters.AddWithValue("StormYear", selectedYear);
							DataTable myDataTable=new System.Data.DataTable();
							oleDbDataAdapter1.Fill(myDataTable); 
						
							int j;
							string stormNameStormYear="";
							if (firstTime==false)
							{
								// Clone copies only the columns, so ImportRow below can accept
								// rows from every year's result.
								mainFormPtr.mapControl1.PointsOfOriginTable=myDataTable.Clone();
								firstTime = true;
							}					
							string names="";
							for(j = 0;j< myDataTable.Rows.Count ;j++)
							{   
								stormNameStormYear=myDataTable.Rows[j]["StormName_StormYear"].ToString();
								// Tracks whose name contains either spelling, in any case, are
								// skipped, so forecast tracks never give a point of origin.
								if (stormNameStormYear.ToUpper().IndexOf ("FORCAST") ==-1 && stormNameStormYear.ToUpper().IndexOf ("FORECAST") ==-1)  
								{
									// Rows arrive ordered by StormName_StormYear and then
									// datetime, so the first row kept for a storm is its earliest
									// fix. Later rows are skipped because names holds each kept
									// storm, joined with "-", and is tested for the whole name
									// between dashes.
									if ((names + "-").IndexOf ("-" + stormNameStormYear + "-") ==-1)
									{
										mainFormPtr.mapControl1.PointsOfOriginTable.ImportRow(myDataTable.Rows[j]); 
										// After storms A and B are kept, names is "-A-B".
										// Appending "-" before the test lets the last name, B,
										// match as well.
										names=names + "-" + stormNameStormYear;
									}
								}
							}
						}
		
						string lastStormName="";
						// The sentinels lie outside any longitude or latitude in degrees, so the
						// first storm sets all four bounds. For example, a first point at
						// longitude -75.5 makes both minLongitude and maxLongitude -75.5.
						float minLongitude=1000;
						float maxLongitude=-1000;
						float minLatitude=1000;
						float maxLatitude=-1000;
						for (int k=0;k<mainFormPtr.mapControl1.PointsOfOriginTable.Rows.Count;k++)
						{
							string stormName=mainFormPtr.mapControl1.PointsOfOriginTable.Rows[k]["StormName_StormYear"].ToString();
							// A value that will not parse as a float throws outside the inner try,
							// so it lands in the outer catch, which logs the message and shows it.
							float longitude=Convert.ToSingle(mainFormPtr.mapControl1.PointsOfOriginTable.Rows[k]["Longitude"].ToString());
							float latitude=Convert.ToSingle(mainFormPtr.mapControl1.PointsOfOriginTable.Rows[k]["Latitude"].ToString());
							// Only a row whose storm name differs from the previous row's name
							// updates the bounds.
							if (stormName!=lastStormName)
							{
								try
								{
									if (longitude<=minLongitude)
										minLongitude=longitude;
									if (longitude>=maxLongitude)
										maxLongitude=longitude;
									if (latitude<=minLatitude)
										minLatitude=latitude;
									if (latitude>=maxLatitude)
										maxLatitude=latitude;
								}	
								catch
								{
								}
							}
							lastStormName=stormName;						
						}
						if (mainFormPtr.mapControl1.AutoZoomToActiveStorm==true)
						{
						}



					}			
				} 
				catch(Exception ee)
				{
					WriteLog("OpenStormFromDatabase_Load " + ee.Message,TraceLevel.Error);
					MessageBox.Show(ee.Message);
				}
				finally
				{
					GridViewPointsOfOrigin.EndUpdate();
				}
				// This runs after both success and failure, so the map always reflects whatever
				// rows the table holds at this point.
				mainFormPtr.mapControl1.Map.Redraw();
				this.Cursor=Cursors.Default;
				WriteLog("PointsOfOrigin Open_Click End.",TraceLevel.Verbose);
				mainFormPtr.tabControlMain.SelectedIndex=0;
				Close();
			}	
		}

		/// <summary>
		/// Clear removes the rows but keeps the columns, so a later Open or redraw still finds the
		/// table's schema.
		/// </summary>
		private void simpleButtonClearMap_Click(object sender, System.EventArgs e)
		{
			WriteLog("PointsOfOrigin Open_Click Start.",TraceLevel.Verbose);
			this.Cursor=Cursors.WaitCursor;
			mainFormPtr.mapControl1.PointsOfOriginTable.Clear();
			mainFormPtr.mapControl1.Map.Redraw();
			this.Cursor=Cursors.Default;				
			WriteLog("PointsOfOrigin Open_Click End.",TraceLevel.Verbose);
			Close();
		}

		private void PointsOfOrigin_Deactivate(object sender, System.EventArgs e)
		{
			mainFormPtr.TTENotifier.Hide();
		}

		/// <summary>
		/// The notifier's rectangle is the main form's bounds moved up by the height of its status
		/// bar. The text matches the popup shown on Load.
		/// </summary>
		private void PointsOfOrigin_Activated(object sender, System.EventArgs e)
		{
			Rectangle newRect=new Rectangle(mainFormPtr.Location,mainFormPtr.Size);
			newRect.Y=newRect.Y-mainFormPtr.statusBar.Size.Height;
			mainFormPtr.TTENotifier.Show(newRect,"","The points of origin are the places that a storm began at, here you can select a year, click the 'Open' button and all the points of origin you have in your database for that year will be displayed on the map.",500,300000,500);
		}
	}
}
