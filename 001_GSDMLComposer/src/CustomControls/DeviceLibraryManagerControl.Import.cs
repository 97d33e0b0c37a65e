using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.DeviceConfiguration.EDSDocument;
using GsdmlComposer.DeviceConfiguration.EDSDocument.Validation;
using GsdmlComposer.Utilities.StringConversion;
using Localization = GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui.CustomControls
{
    public partial class DeviceLibraryManagerControl
    {
        public DeviceLibraryManagerControl()
        {
            InitializeComponent();
            ParentChanged += DeviceLibraryControl_ParentChanged;
        }

        /// <summary>
        /// "Add to library": imports a chosen EDS file as a new library entry (once per file content).
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "EDS files (*.eds)|*.eds|All files (*.*)|*.*";
            openFileDialog1.FileName = "";
            openFileDialog1.Multiselect = false;
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                ImportEdsFile(openFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                // not readable or not an EDS file
                MessageBox.Show(ex.Message, Localization.Main.errorMessage_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds the EDS file as a new library entry and selects it; a file whose content is already in the library is refused.
        /// </summary>
        internal void ImportEdsFile(string edsFile)
        {
            string md5;
            using (var stream = File.OpenRead(edsFile))
            using (var hash = MD5.Create())
                md5 = BitConverter.ToString(hash.ComputeHash(stream)).Replace("-", "");
            if (_viewModel.edsIsAlreadyImported(md5))
            {
                MessageBox.Show(Path.GetFileName(edsFile), Localization.Main.errorMessage_Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var eds = EdsDeviceConfig.CreateFromFile(edsFile);
            DcfValidator.ValidateDeviceConfigStructure(eds); // illegal values are logged
            string name = eds.DeviceInfo.ProductName;
            if (string.IsNullOrEmpty(name))
                name = Path.GetFileNameWithoutExtension(edsFile);
            uint profileNo = new DeviceTypeEntry(eds).DeviceProfileNumber;
            uint vendorId;
            IntegerValueParser.TryParseUnsignedInteger32(eds.DeviceInfo.VendorNumber, out vendorId);
            _viewModel.CreateNewLibraryEntry(name, edsFile, md5, null, profileNo, vendorId);
            _viewModel.PropagateChanges();
        }
    }
}
