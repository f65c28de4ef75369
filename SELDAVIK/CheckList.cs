/*
 * Shows a storm check list from the CheckList table of a Jet database in a grid and lets the user
 * edit, add and remove rows, writing the changes back when Save is pressed. Load fills the shared
 * DataTable dt, which the grid is bound to. Grid edits change each row's RowState, and Remove
 * records database IDs in deleteCollection. writeChanges then sends one UPDATE per modified row,
 * one INSERT per added row and one DELETE per recorded ID. Print builds plain text in a hidden
 * rich text box and the PrintPage handler pages through it with a StringReader.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SELDAVIK
{
	public class CheckList : TTEBaseForm
	{
		/// <summary>
		/// Used only in Load, to fill dt from the whole CheckList table.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter dataAdaptor;
		OleDbConnection connection;
		OleDbCommandBuilder cb;
		private DevExpress.XtraGrid.GridControl gridControlCheckList;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnItem;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnCategory;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnOnHand;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
		private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private DevExpress.XtraEditors.SimpleButton simpleButtonPrint;
		/// <summary>
		/// IDs of removed rows that already had a database ID; writeChanges deletes them after it
		/// has handled updates and inserts.
		/// </summary>
		private Int32Collection deleteCollection = new Int32Collection();
		/// <summary>
		/// Replaced in Load by an empty table with dt's columns and no rows.
		/// </summary>
		private System.Data.DataTable DeleteRowsTable = new DataTable();
		/// <summary>
		/// Grid data source and the single source for saving and printing; each row's RowState
		/// decides which SQL writeChanges sends and whether printing skips it.
		/// </summary>
		private System.Data.DataTable dt = new System.Data.DataTable();
		private System.Drawing.Printing.PrintDocument ThePrintDocument;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.RichTextBox richTextBox1;
		/// <summary>
		/// Created by the Print button before the print dialog opens; PrintPage reads it forward
		/// line by line, so each print job needs a fresh reader.
		/// </summary>
		private System.IO.StringReader myReader;
		/// <summary>
		/// Set by cell edits and by Remove; Save skips writeChanges while it is false.
		/// </summary>
		private bool NeedsSaving = false;

		private System.ComponentModel.Container components = null;

		public CheckList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.CenterToParent();
		}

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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CheckList));
			this.gridControlCheckList = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnItem = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnCategory = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.simpleButtonPrint = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.ThePrintDocument = new System.Drawing.Printing.PrintDocument();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.gridControlCheckList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridControlCheckList
			// 
			this.gridControlCheckList.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			// 
			// gridControlCheckList.EmbeddedNavigator
			// 
			this.gridControlCheckList.EmbeddedNavigator.Name = "";
			this.gridControlCheckList.Location = new System.Drawing.Point(0, 0);
			this.gridControlCheckList.MainView = this.gridView1;
			this.gridControlCheckList.Name = "gridControlCheckList";
			this.gridControlCheckList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											this.repositoryItemCheckEdit1});
			this.gridControlCheckList.Size = new System.Drawing.Size(576, 359);
			this.gridControlCheckList.TabIndex = 0;
			this.gridControlCheckList.Text = "gridControl1";
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.gridColumnItem,
																							 this.gridColumnCategory,
																							 this.gridColumnOnHand});
			this.gridView1.GridControl = this.gridControlCheckList;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
			this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
			// 
			// gridColumnItem
			// 
			this.gridColumnItem.Caption = "Item";
			this.gridColumnItem.FieldName = "Item";
			this.gridColumnItem.Name = "gridColumnItem";
			this.gridColumnItem.VisibleIndex = 0;
			// 
			// gridColumnCategory
			// 
			this.gridColumnCategory.Caption = "Category";
			this.gridColumnCategory.FieldName = "Category";
			this.gridColumnCategory.Name = "gridColumnCategory";
			this.gridColumnCategory.VisibleIndex = 1;
			// 
			// gridColumnOnHand
			// 
			this.gridColumnOnHand.Caption = "On Hand";
			this.gridColumnOnHand.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gridColumnOnHand.FieldName = "OnHand";
			this.gridColumnOnHand.Name = "gridColumnOnHand";
			this.gridColumnOnHand.VisibleIndex = 2;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// simpleButton1
			// 
			this.simpleButton1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.simpleButton1.Location = new System.Drawing.Point(592, 16);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.TabIndex = 1;
			this.simpleButton1.Text = "Save";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButtonClose_Click);
			// 
			// simpleButtonAdd
			// 
			this.simpleButtonAdd.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.simpleButtonAdd.Location = new System.Drawing.Point(592, 112);
			this.simpleButtonAdd.Name = "simpleButtonAdd";
			this.simpleButtonAdd.TabIndex = 2;
			this.simpleButtonAdd.Text = "Add";
			this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
			// 
			// simpleButtonRemove
			// 
			this.simpleButtonRemove.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.simpleButtonRemove.Location = new System.Drawing.Point(592, 144);
			this.simpleButtonRemove.Name = "simpleButtonRemove";
			this.simpleButtonRemove.TabIndex = 3;
			this.simpleButtonRemove.Text = "Remove";
			this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.groupBox1.Controls.Add(this.simpleButtonPrint);
			this.groupBox1.Location = new System.Drawing.Point(584, 96);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(96, 120);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "List Operations";
			// 
			// simpleButtonPrint
			// 
			this.simpleButtonPrint.Location = new System.Drawing.Point(8, 88);
			this.simpleButtonPrint.Name = "simpleButtonPrint";
			this.simpleButtonPrint.TabIndex = 6;
			this.simpleButtonPrint.Text = "Print List";
			this.simpleButtonPrint.Click += new System.EventHandler(this.simpleButtonPrint_Click);
			// 
			// simpleButtonCancel
			// 
			this.simpleButtonCancel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.simpleButtonCancel.Location = new System.Drawing.Point(592, 48);
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.TabIndex = 5;
			this.simpleButtonCancel.Text = "Cancel";
			this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
			// 
			// ThePrintDocument
			// 
			this.ThePrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.ThePrintDocument_PrintPage);
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Location = new System.Drawing.Point(273, 17);
			this.printPreviewDialog1.MinimumSize = new System.Drawing.Size(375, 250);
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewDialog1.Visible = false;
			// 
			// richTextBox1
			// 
			this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.richTextBox1.Location = new System.Drawing.Point(584, 256);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.TabIndex = 7;
			this.richTextBox1.Text = "";
			this.richTextBox1.Visible = false;
			// 
			// CheckList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(688, 358);
			this.Controls.Add(this.richTextBox1);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.simpleButtonRemove);
			this.Controls.Add(this.simpleButtonAdd);
			this.Controls.Add(this.simpleButton1);
			this.Controls.Add(this.gridControlCheckList);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CheckList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Check List";
			this.Load += new System.EventHandler(this.CheckList_Load);
			this.Closed += new System.EventHandler(this.CheckList_Closed);
			this.Activated += new System.EventHandler(this.CheckList_Activated);
			this.Deactivate += new System.EventHandler(this.CheckList_Deactivate);
			((System.ComponentModel.ISupportInitialize)(this.gridControlCheckList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void CheckList_Load(object sender, System.EventArgs e)
		{
			string connectionString = "Jet OLEDB:" +
				"Database Password=<database-password>; " +
				"Provider=Microsoft.Jet.OLEDB.4.0; " +
				"Data Source=" + ProgramDataDir + @"\tte.mdb";

			// The Closed handler restores the earlier popup message after this one.
			mainFormPtr.mapControl1.Popup.ShowStormMessage( "This is your check list of items that you may want to keep on hand in canse of a storm, please complete this list of items that you need in an emergency situation, please not the initial list is just an example, you should complete the list for your individual needs." );
		
			try
			{
				connection = new OleDbConnection(connectionString);
				dataAdaptor = new OleDbDataAdapter();
				dataAdaptor.SelectCommand			= new OleDbCommand("select * from CheckList", connection);
				cb							= new OleDbCommandBuilder(dataAdaptor);
			
				connection.Open();
				// Rows filled here start as Unchanged, so only later edits mark them Modified; the
				// select must return ID, which Remove and the UPDATE read.
				dataAdaptor.Fill(dt);

				gridControlCheckList.DataSource			= dt;
				// Clone copies the columns only, not the rows.
				DeleteRowsTable				= dt.Clone();
			}
			catch (Exception ex)
			{
				WriteLog("CheckList_Load " +  ex.Message, System.Diagnostics.TraceLevel.Error);
				MessageBox.Show( ex.Message );
			}	
			finally
			{
				connection.Close();
			}

		}

		private void simpleButtonAdd_Click(object sender, System.EventArgs e)
		{
			// Commits any cell still being edited before the new row is added and focused.
			this.gridView1.UpdateCurrentRow();
			DataRow addRow = dt.NewRow();
			// Gives the check box a boolean, so the Convert.ToBoolean calls in printing never meet
			// DBNull for rows made here.
			addRow["OnHand"] = false;
			dt.Rows.Add( addRow );
		}

		/// <summary>
		/// Returns true when every command ran; on the first exception it shows the error and
		/// returns false, leaving any commands already run in the database. Rows marked Deleted
		/// match neither branch and are handled only through deleteCollection.
		/// </summary>
		private bool writeChanges( )
		{
			try
			{
				Console.WriteLine( dt.Rows.Count.ToString() ); 
				
				for (int Count = 0; Count < dt.Rows.Count; Count++)
				{
					if( dt.Rows[Count].RowState == DataRowState.Modified )
					{
						string connectionString = "Jet OLEDB:" +
							"Database Password=<database-password>; " +
							"Provider=Microsoft.Jet.OLEDB.4.0; " +
							"Data Source=" + ProgramDataDir + @"\tte.mdb";
						OleDbConnection myOleDbConnection = new OleDbConnection( connectionString );
						myOleDbConnection.Open();
						OleDbCommand cmd;
						string Item			= dt.Rows[ Count ]["Item"].ToString();
						string Category		= dt.Rows[Count]["Category"].ToString();
						object OnHand		= dt.Rows[Count]["OnHand"];
						object ID			= dt.Rows[Count]["ID"];
						// OleDb binds ? markers by position, not by name, so the parameters below
						// must be added in this order.
						string sql	= "UPDATE CheckList SET Item=?, Category=?, OnHand=? where ID=?";
						cmd = new OleDbCommand(sql, myOleDbConnection);
						cmd.Parameters.AddWithValue("@Item", Item);
						cmd.Parameters.AddWithValue("@Category", Category);
						cmd.Parameters.AddWithValue("@OnHand", OnHand);
						cmd.Parameters.AddWithValue("@ID", ID);
						cmd.ExecuteNonQuery();
						cmd.Dispose();
						cmd = null;
						myOleDbConnection.Close();
						myOleDbConnection.Dispose();
						myOleDbConnection = null;
					}
					if( dt.Rows[Count].RowState == DataRowState.Added )
					{
						string connectionString = "Jet OLEDB:" +
							"Database Password=<database-password>; " +
							"Provider=Microsoft.Jet.OLEDB.4.0; " +
							"Data Source=" + ProgramDataDir + @"\tte.mdb";
						OleDbConnection myOleDbConnection = new OleDbConnection( connectionString );
						myOleDbConnection.Open();
						OleDbCommand cmd;
						string Item			= dt.Rows[ Count ]["Item"].ToString();
						string Category		= dt.Rows[Count]["Category"].ToString();
						object OnHand		= dt.Rows[Count]["OnHand"];
						// ID is left out so the database assigns it; the row's ID in dt keeps its
						// current value.
						string sql	= "INSERT INTO CheckList(Item, Category, OnHand) VALUES(?, ?, ?)";
						cmd = new OleDbCommand(sql, myOleDbConnection);
						cmd.Parameters.AddWithValue("@Item", Item);
						cmd.Parameters.AddWithValue("@Category", Category);
						cmd.Parameters.AddWithValue("@OnHand", OnHand);
						cmd.ExecuteNonQuery();
						// Stored: a second save after a later failure does not insert it again.
						dt.Rows[Count].AcceptChanges();
						cmd.Dispose();
						cmd = null;
						myOleDbConnection.Close();
						myOleDbConnection.Dispose();
						myOleDbConnection = null;
					}
				}
				for ( int Count = 0; Count < deleteCollection.Count; Count++ )
				{
					string connectionString = "Jet OLEDB:" +
						"Database Password=<database-password>; " +
						"Provider=Microsoft.Jet.OLEDB.4.0; " +
						"Data Source=" + ProgramDataDir + @"\tte.mdb";
					OleDbConnection myOleDbConnection = new OleDbConnection( connectionString );
					myOleDbConnection.Open();
					OleDbCommand cmd;
					int ID = deleteCollection[Count];
					// Delete * from is Jet SQL syntax.
					string sql = "Delete * from CheckList where ID=?";
					cmd = new OleDbCommand(sql, myOleDbConnection);
					cmd.Parameters.AddWithValue("@ID", ID);
					cmd.ExecuteNonQuery();
					cmd.Dispose();
					cmd = null;
					myOleDbConnection.Close();
					myOleDbConnection.Dispose();
					myOleDbConnection = null;
				}
				return true;
			}
 
			catch( Exception ex)
			{
				MessageBox.Show( ex.ToString() );
				return false;
			}
		}

		/// <summary>
		/// Rewrites the whole table: deletes every stored row, then inserts each row of dt not
		/// marked Deleted whose Item or Category is not blank, all on one connection.
		/// </summary>
		private void _writeCheckList( )
		{
			try
			{
				string connectionString = "Jet OLEDB:" +
					"Database Password=<database-password>; " +
					"Provider=Microsoft.Jet.OLEDB.4.0; " +
					"Data Source=" + ProgramDataDir + @"\tte.mdb";
				OleDbConnection myOleDbConnection = new OleDbConnection( connectionString );
				myOleDbConnection.Open();
				OleDbCommand cmd;
				string sql = "Delete * from CheckList";
				cmd = new OleDbCommand(sql, myOleDbConnection);
				cmd.ExecuteNonQuery();
				cmd.Dispose();
				cmd = null;

				Console.WriteLine( dt.Rows.Count.ToString() ); 
				
				for (int Count = 0; Count < dt.Rows.Count; Count++)
				{
					if( dt.Rows[Count].RowState != DataRowState.Deleted )
					{
						
						// A row with Item "  " and Category "" trims to two empty strings and is
						// not inserted.
						if( dt.Rows[Count]["Item"].ToString().Trim() != "" || dt.Rows[Count]["Category"].ToString().Trim() != "" )
						{
							// With no column list, the first three columns of dt are bound by
							// position to the table's first three columns, so both must be in the
							// same order.
							sql			= "Insert Into CheckList Values(?, ?, ?)";

							Console.WriteLine(sql);
							
							OleDbCommand cmd2			= new OleDbCommand(sql, myOleDbConnection);
							cmd2.Parameters.AddWithValue("@p0", dt.Rows[Count][0]);
							cmd2.Parameters.AddWithValue("@p1", dt.Rows[Count][1]);
							cmd2.Parameters.AddWithValue("@p2", dt.Rows[Count][2]);
							
							Console.WriteLine("1");
							cmd2.ExecuteNonQuery();
							Console.WriteLine("2");

							cmd2.Dispose();
							Console.WriteLine("3");

							cmd2 = null;

						}
						
					}
				}
				myOleDbConnection.Close();
			}

			catch( Exception ex)
			{
				MessageBox.Show( ex.Message );
			}
		}

		private void simpleButtonClose_Click(object sender, System.EventArgs e)
		{
			// Commits the active cell editor so its value reaches dt and sets the RowState before
			// writeChanges reads it.
			this.gridView1.UpdateCurrentRow();
			// Only a cell edit or a removal sets this flag. Pressing Add alone leaves it false, so
			// an untouched new row is not written.
			// A failed save keeps the list open with its edits.
			if( NeedsSaving == true && !this.writeChanges() )
			    return;
			this.Close();
		}

		private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			NeedsSaving = true;
		}

		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{

		}

		/// <summary>
		/// Removes every selected grid row and queues the database ID of any that has one.
		/// </summary>
		private void simpleButtonRemove_Click(object sender, System.EventArgs e)
		{
			int[] handles = this.gridView1.GetSelectedRows();
			if (handles != null) 
			{
				try 
				{
					NeedsSaving = true;
					this.gridView1.BeginUpdate();
					// Deleting from the highest handle down keeps the handles still waiting in the
					// array pointing at the same rows. For handles 4, 1 and 7, sorting gives 1, 4,
					// 7, so row 7 is deleted first, then 4, then 1.
					Array.Sort( handles );
					for (int nCount = handles.Length - 1; nCount >= 0; nCount--) 
					{
						DataRow r = gridView1.GetDataRow(handles[nCount]);
						// A row added but never saved has a DBNull ID and only leaves the grid.
						if( r != null && r["ID"] != DBNull.Value )
						{
							int ID = Convert.ToInt32( r["ID"].ToString() );
							deleteCollection.Add( ID );
						}
						this.gridView1.DeleteRow(handles[nCount]);
					}
				}
				finally 
				{
					// In finally, so the grid always resumes drawing even if a deletion throws.
					this.gridView1.EndUpdate();
				}
			}
		}

		private void simpleButtonCancel_Click(object sender, System.EventArgs e)
		{
			// Closes without calling writeChanges.
			this.Close();
		}

		private void CheckList_Closed(object sender, System.EventArgs e)
		{
			mainFormPtr.mapControl1.Popup.ShowPrevMessage();
		}

		private void CheckList_Deactivate(object sender, System.EventArgs e)
		{
			// Hides the notifier panel that the Activated handler shows.
			mainFormPtr.TTENotifier.Hide();
		}

		private void CheckList_Activated(object sender, System.EventArgs e)
		{
			//the panel size we would like to create

			Rectangle visRect = new Rectangle( mainFormPtr.Location, mainFormPtr.Size );
			visRect.Y -= mainFormPtr.statusBar.Size.Height;

			// Shows the help panel over the main form's area each time this form becomes active.
			mainFormPtr.TTENotifier.Show(visRect , // bounding rect for the visible area of the parent window
				"", // the header text of the panel
				"This is your check list of items that you may want to keep on hand in case of a storm, please complete this list of items that you need in an emergency situation.\nPlease Note: The initial list is just an example, you should complete the list for your individual needs.",  //the plain text of the panel
				500,     // time until panel starts to appear [ms]
				300000,   // time until panel disappears [ms]
				500		);  // time until panel is totally invisible

		}

		private void PrintOnHand()
		{
		}

		/// <summary>
		/// Builds two sections, items not on hand and then items on hand, skipping Deleted rows and
		/// rows whose Item and Category are both blank. Rows (Radio, Gear, false) and (Water, Food,
		/// true) give "Radio | Gear" under the first heading and "Water | Food" under the second.
		/// Printing starts only if the dialog returns OK.
		/// </summary>
		private void simpleButtonPrint_Click(object sender, System.EventArgs e)
		{
			richTextBox1.Text = "Items that are Not On Hand\n";
			for (int Count = 0; Count < dt.Rows.Count; Count++)
			{
				if( dt.Rows[Count].RowState != DataRowState.Deleted )
				{
					
					if( dt.Rows[Count]["Item"].ToString().Trim() != "" || dt.Rows[Count]["Category"].ToString().Trim() != "" )
					{
						// Convert.ToBoolean throws on DBNull.
						if( Convert.ToBoolean( dt.Rows[Count]["OnHand"] ) == false )
							richTextBox1.Text += dt.Rows[Count]["Item"] + " | " + dt.Rows[Count]["Category"] + "\n";
					}
					
				}
			}
			richTextBox1.Text += "\n\nItems that are On Hand\n";
			for (int Count = 0; Count < dt.Rows.Count; Count++)
			{
				if( dt.Rows[Count].RowState != DataRowState.Deleted )
				{
					
					if( dt.Rows[Count]["Item"].ToString().Trim() != "" || dt.Rows[Count]["Category"].ToString().Trim() != "" )
					{
						if( Convert.ToBoolean( dt.Rows[Count]["OnHand"] ) == true )
							richTextBox1.Text += dt.Rows[Count]["Item"] + " | " + dt.Rows[Count]["Category"] + "\n";
					}
					
				}
			}
			printDialog1.Document = ThePrintDocument;
			myReader = new System.IO.StringReader(this.richTextBox1.Text);
			if (printDialog1.ShowDialog() == DialogResult.OK)
			{
				ThePrintDocument.Print();
			}			
		}

		/// <summary>
		/// Runs once per page, drawing lines from myReader until the page is full or the text ends.
		/// </summary>
		private void ThePrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
		{
			float linesPerPage = 0;
			float yPos = 0;
			int count = 0;
			float leftMargin = ev.MarginBounds.Left;
			float topMargin = ev.MarginBounds.Top;
			String line = null;

			// Calculate the number of lines per page.
			System.Drawing.Font printFont = this.richTextBox1.Font;
			System.Drawing.SolidBrush myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
			// Lines that fit between the margins: a margin height of 900 with a line height of 15
			// gives 60.
			linesPerPage = ev.MarginBounds.Height/printFont.GetHeight(ev.Graphics);

			// Print each line of the file.  
			while (count < linesPerPage && ((line = myReader.ReadLine()) != null)) 
			{ 
				// Lines are placed one font height apart, starting at the top margin.
				yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString (line, printFont, myBrush, leftMargin, yPos, new System.Drawing.StringFormat());
				count++;
			}

			// If more lines exist, print another page.
			if(myReader.Peek() != -1) 
				ev.HasMorePages = true;
			else
				ev.HasMorePages = false;
			// The brush is created for each page, so it is disposed at the end of each page.
			myBrush.Dispose();

		}

	}
}
