/*
 * Shows one company's sales units in an editable grid and writes changes back. The select is
 * filtered by Set_CompId, and the command builder derives insert, update and delete commands from
 * it so that Save's Update can persist added or edited rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace GLSALESUNITS
{
	/// <summary>
	/// The company's sales units; New adds rows, as Mono's grid adds its own twice.
	/// </summary>
	public class GLSalesUnits : Form
	{
		private DataGridView dgvUnits = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
		private Button btnSave = new Button { Text = "Save", Dock = DockStyle.Bottom };
		private Button btnNew = new Button { Text = "New", Dock = DockStyle.Bottom };
		private DataTable dtUnits = new DataTable();
		/// <summary>
		/// Captures DLLModule.sConn when the form is built, so InitSetup must run first.
		/// </summary>
		private NpgsqlDataAdapter daUnits = new NpgsqlDataAdapter("select * from glsalesunits where compid = @compid order by unitcode", DLLModule.sConn);

		public GLSalesUnits()
		{
			Text = MAINCLASS.Set_Menudesc;
			Controls.AddRange(new Control[] { dgvUnits, btnSave, btnNew });
			btnSave.Click += (sender, e) =>
			{
				try
				{
					daUnits.Update(dtUnits);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			};
			btnNew.Click += (sender, e) => dtUnits.Rows.Add();
			daUnits.SelectCommand.Parameters.AddWithValue("compid", MAINCLASS.Set_CompId);
			new NpgsqlCommandBuilder(daUnits);
			try
			{
				daUnits.Fill(dtUnits);
				// Set after Fill, which creates the columns; rows added by New then save under
				// this company.
				dtUnits.Columns["compid"].DefaultValue = MAINCLASS.Set_CompId;
				dgvUnits.DataSource = dtUnits;
			}
			catch (Exception ex)
			{
				DLLModule.sErrMsg = ex.Message;
			}
		}
	}
}
