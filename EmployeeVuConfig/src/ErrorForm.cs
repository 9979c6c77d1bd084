/*
 * Error dialog that shows an exception's message and, on demand, its full ToString text. Configure
 * fills both fields and sets the form to the collapsed height, and the detail button toggles
 * between that height and an expanded one.
 */
using System;
using System.Windows.Forms;

namespace EmployeeVuConfig
{
    internal partial class ErrorForm : Form
    {

        #region Constructor...

        public ErrorForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods...

        /// <summary>
        /// Sets data for an exception.
        /// </summary>
        /// <param name="x"></param>
        public void Configure(Exception x)
        {
            ErrorLabel.Text = x.Message;
            DetailBox.Text = x.ToString();
            this.Height = DEFAULT_HEIGHT;
        }

        void OKButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        void DetailButton_Click(object sender, EventArgs e)
        {

            /* If the details are hidden, show them and re-size
               the form.  Alternatively, hide the details. */
            const int EXP_HEIGHT = 300;

            // The toggle depends on the current height, so a form at any height other than 185
            // (for example the designer size when Configure was not called) collapses on the first
            // click.
            if (this.Height == DEFAULT_HEIGHT)
            {
                DetailButton.Text = "&Hide";
                this.Height = EXP_HEIGHT;
            }
            else
            {
                DetailButton.Text = "&Detail...";
                this.Height = DEFAULT_HEIGHT;
            }
        }

        #endregion

        #region Fields...

        private const int DEFAULT_HEIGHT = 185;

        #endregion
    }
}
