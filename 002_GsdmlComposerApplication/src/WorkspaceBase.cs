using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using GsdmlComposer.Application.Project;
using GsdmlComposer.Utilities;

namespace GsdmlComposer.Application
{
    /// <summary>
    /// The workspace of the program: the gateway mode, the network, and the lock that lets only one program run on it.
    /// </summary>
    [Serializable]
    public abstract class WorkspaceBase : INotifyPropertyChanged
    {
        public enum WorkspaceModes
        {
            wmINVALID = 0,
            wmProfinetIO,
            wmProfinetIO_IOLinkDevice,
            wsmCANopenPN2 = wmProfinetIO_IOLinkDevice
        }

        private const string LockFileName = "GsdmlComposer.lock";

        [NonSerialized]
        private FileStream _lock;
        private bool _isOpen;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public WorkspaceModes WorkspaceMode { get; set; }

        public NetworkManager NetworkManager { get; set; }

        public bool IsOpen
        {
            get { return _isOpen; }
            protected set
            {
                _isOpen = value;
                var handler = PropertyChanged;
                if (handler != null) handler(this, new PropertyChangedEventArgs("IsOpen"));
            }
        }

        /// <summary>
        /// Opens the workspace folder (created when missing).
        /// </summary>
        public virtual bool Open()
        {
            Directory.CreateDirectory(MySettings.AppDataDirectory);
            return Directory.Exists(MySettings.AppDataDirectory);
        }

        /// <summary>
        /// Takes the workspace for this program. False while another program (or workspace) holds it.
        /// </summary>
        public bool TryLock()
        {
            if (_lock != null) return true;

            FileStream stream;
            try
            {
                stream = new FileStream(System.IO.Path.Combine(MySettings.AppDataDirectory, LockFileName), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                return false;
            }

            // Not every platform refuses a file opened by another process: the lock file names the process holding it
            // by its id and start time.
            var reader = new StreamReader(stream);
            if (IsRunning(reader.ReadToEnd()))
            {
                stream.Dispose();
                return false;
            }

            var writer = new StreamWriter(stream);
            stream.SetLength(0);
            writer.Write(LockHolder(Process.GetCurrentProcess()));
            writer.Flush();
            _lock = stream;
            return true;
        }

        /// <summary>
        /// Gives the workspace free again.
        /// </summary>
        public void Unlock()
        {
            if (_lock == null) return;
            _lock.SetLength(0);
            _lock.Dispose();
            _lock = null;
        }

        private static string LockHolder(Process process)
        {
            return process.Id + "@" + process.StartTime.Ticks;
        }

        private static bool IsRunning(string holder)
        {
            string[] parts = holder.Split('@');
            int processId;
            long startTicks;
            if (parts.Length != 2 || !int.TryParse(parts[0], out processId) || !long.TryParse(parts[1], out startTicks))
                return false;
            try
            {
                // a process id taken again by a later process does not hold the lock
                return Math.Abs(Process.GetProcessById(processId).StartTime.Ticks - startTicks) < TimeSpan.TicksPerSecond;
            }
            catch (Exception e) when (e is ArgumentException || e is InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>
        /// Files the workspace reads.
        /// </summary>
        protected static class Path
        {
            /// <summary>The base GSDML of the gateway, shipped beside the program.</summary>
            public static string BaseGsdmlFile
            {
                get { return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Gsdml", "GSDML-V2.2-CANopen-PN-Base.xml"); }
            }
        }

        /// <summary>
        /// Names of the files the workspace writes.
        /// </summary>
        protected static class Files
        {
            /// <summary>
            /// Name of the exported GSDML file (GSDML-&lt;version&gt;-&lt;productName&gt;-&lt;date&gt;.xml, the date with the
            /// time when <see cref="MySettings.GSDMLFilenameWithTime"/> is set); "&lt;productName&gt;" stands for the product.
            /// </summary>
            public static string GsdmlExportFile
            {
                get { return "GSDML-V2.2-<productName>-" + DateTime.Now.ToString(MySettings.GSDMLFilenameWithTime ? "yyyyMMdd-HHmmss" : "yyyyMMdd") + ".xml"; }
            }
        }
    }
}
