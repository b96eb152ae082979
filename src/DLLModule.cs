/*
 * Unpacks a pipe-separated tag into MAINCLASS settings, then builds the shared connection from
 * them; Para2Var must run before InitSetup.
 */
using Npgsql;

namespace GLSALESUNITS
{
	public static class DLLModule
	{
		public static string sErrMsg;
		public static bool sisCallObj;
		public static NpgsqlConnection sConn;

		public static void Para2Var(object s_objtag)
		{
			// Fewer than seven fields throws IndexOutOfRangeException; extra fields are ignored.
			string[] para = s_objtag.ToString().Split('|');
			MAINCLASS.Set_constring = para[0];
			MAINCLASS.Set_UserId = para[1];
			MAINCLASS.Set_CompId = para[2];
			MAINCLASS.Set_BranCode = para[3];
			MAINCLASS.Set_Menudesc = para[4];
			MAINCLASS.Set_FormPara = para[5];
			MAINCLASS.Set_LinkDoc = para[6];
		}

		public static void InitSetup()
		{
			sConn = new NpgsqlConnection(MAINCLASS.Set_constring);
		}
	}
}
