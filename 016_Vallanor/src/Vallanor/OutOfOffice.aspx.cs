namespace Vallanor
{
    /// <summary>
    /// Code behind for the Out Of Office page.
    /// </summary>
    public partial class OutOfOffice : CommonPage
    {
        /// <summary>
        /// Page_Load event.
        /// </summary>
        /// <param name="sender">sender keyword.</param>
        /// <param name="e">EventArgs keyword.</param>
        protected void Page_Load(object sender, System.EventArgs e)
        {
        }
    }
}
