namespace GsdmlComposer.Gui.CustomControls.BaseControls
{
    using System.ComponentModel;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// TextBox with a regular expression filter to compare the input with.
    /// </summary>
    internal class InputFilterTextBox : TextBox
    {
        /// <summary>
        /// The regular expression pattern of the filter
        /// </summary>
        private string editFilter;

        /// <summary>
        /// The regular expression to compare the entered text with
        /// </summary>
        private Regex editFilterRegEx;

        /// <summary>
        /// Initializes a new instance of the InputFilterTextBox class
        /// </summary>
        public InputFilterTextBox()
        {
            // Starting from an empty pattern means Filter never returns null, and with no regex
            // every text is accepted.
            this.editFilter = string.Empty;
        }

        /// <summary>
        /// Gets a value indicating whether an input has to comply with the filter
        /// </summary>
        public bool HasFilter
        {
            get
            {
                return this.editFilterRegEx != null;
            }
        }

        /// <summary>
        /// Gets or sets the regular expression filter to compare the input with
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(typeof(string), "string.Empty")]
        public string Filter
        {
            get
            {
                return this.editFilter;
            }

            set
            {
                this.editFilter = value;
                // A null or empty pattern clears the regex and turns filtering off. A malformed
                // pattern makes the Regex constructor throw.
                this.editFilterRegEx = !string.IsNullOrEmpty(value) ? new Regex(this.editFilter, RegexOptions.Compiled) : null;
            }
        }

        /// <summary>
        /// Gets or sets actual text value
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }

            set
            {
                // A value that does not match is dropped without notice, and the previous text
                // stays. IsMatch accepts a match anywhere in the value unless the pattern is
                // anchored.
                if (this.HasFilter && this.editFilterRegEx.IsMatch(value))
                {
                    base.Text = value;
                }
                else if (!this.HasFilter)
                {
                    base.Text = value;
                }
            }
        }

        /// <summary>
        /// Overridden. Validating event handler. Cancels validation if the text does not match the filter.
        /// </summary>
        /// <param name="e">The event data</param>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (this.HasFilter)
            {
                // Typed input does not pass through the Text setter, so this is where it gets
                // checked. Cancelling keeps focus in the box until the text matches.
                e.Cancel = !this.editFilterRegEx.IsMatch(this.Text);
            }

            base.OnValidating(e);
        }
    }
}
