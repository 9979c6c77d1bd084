/*
 * Shows a grid of data log entries for a single record. The host page sets RecordType and calls
 * Configure with the record ID; both only write the default values of the data source's select
 * parameters, which the grid then uses to select its rows.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.ComponentModel;

namespace Vallanor.Controls
{
   public partial class DataLogControl : System.Web.UI.UserControl
   {
      //= Configuration ==========================================
      //== RecordType ============================================
      [Browsable(true), DefaultValue(false), Category("Data Option")]
      public RecordType RecordType
      {
         set
         {
            // The property has only a setter. The enum value is written as its integer text.
            DataLogSource.SelectParameters["RecordTypeID"].DefaultValue = ((int)value).ToString();
         }
      }

      //= Events =================================================
      //== Page_Load =============================================
      protected void Page_Load(object sender, EventArgs e)
      {
         DevExpressExtensions.Configure(DataLogGridView, false, false, false, false, true, false, CustomizableList.None, false, false, false);
      }

      //= Public Methods =========================================
      //== Configure =============================================
      public void Configure(int inRecordID)
      {
         // The ID is passed to the data source as text through the RecordID parameter's default
         // value.
         DataLogSource.SelectParameters["RecordID"].DefaultValue = inRecordID.ToString();
      }
   }
}
