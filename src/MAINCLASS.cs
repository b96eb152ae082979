/*
 * Opens the sales-units form for a host: both call methods clear the shared DLLModule error
 * message, set its call flag, pass the tag to Para2Var and run InitSetup before creating the form.
 * The static properties keep string settings that every instance shares.
 */
namespace GLSALESUNITS
{
	public class MAINCLASS
	{

		#region "Variable Declaration"
		/// <summary>
		/// Static, so a value set through any instance or the class is seen everywhere.
		/// </summary>
		private static string v_constring;
		private static string v_userid;
		private static string v_compid;
		private static string v_branid;
		private static string v_menudesc;
		private static string v_formpara;
		private static string v_linkdoc;
		#endregion

		

		/// <summary>
		/// Returns the sum boxed as a double, so 1.5 and 2 give 3.5.
		/// </summary>
		public object AddMyValues(double Value1, double Value2)
		{
			double Add = Value1 + Value2;
			return Add;
		}
		/// <summary>
		/// Shows the form without waiting and returns the error text right away; it is empty unless
		/// setup wrote one.
		/// </summary>
		public object CallObject(object s_objtag)
		{
			GLSalesUnits obj;
			DLLModule.sErrMsg = "";
			DLLModule.sisCallObj = true;
			DLLModule.Para2Var(s_objtag);
			DLLModule.InitSetup();
			obj = new GLSalesUnits();
			obj.Show();
			return DLLModule.sErrMsg;
		}

		/// <summary>
		/// Returns the new form unshown, so the caller decides how to display it.
		/// </summary>
		public System.Windows.Forms.Form CallForm(object s_objtag)
		{
			DLLModule.sErrMsg = "";
			DLLModule.sisCallObj = true;
			DLLModule.Para2Var(s_objtag);
			DLLModule.InitSetup();
			return new GLSalesUnits();

		}

		#region "Properties Set/Get"

		public static string Set_constring {
			get { return v_constring; }
			set { v_constring = value; }
		}

		public static string Set_UserId {
			get { return v_userid; }
			set { v_userid = value; }
		}

		public static string Set_CompId {
			get { return v_compid; }
			set { v_compid = value; }
		}
		public static string Set_BranCode {
			get { return v_branid; }
			set { v_branid = value; }
		}
		public static string Set_Menudesc {
			get { return v_menudesc; }
			set { v_menudesc = value; }
		}
		public static string Set_FormPara {
			get { return v_formpara; }
			set { v_formpara = value; }
		}

		public static string Set_LinkDoc {
			get { return v_linkdoc; }
			set { v_linkdoc = value; }
		}

		#endregion
	}

}
