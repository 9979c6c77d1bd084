/*
 * Exposes a DataTable kept in the current CommonPage's view state as a data source, fetched by
 * key.
 */
using System.Web;
using System.Data;
using System.ComponentModel;

namespace Vallanor.Data.Adapters
{
    [DataObject]
    public class ViewStateAdapter
    {
        public DataTable GetData(string inKey)
        {
            CommonPage _page = (CommonPage)HttpContext.Current.Handler;
            return (DataTable)_page.GetFromViewState(inKey);
        }
    }
}
