/*
 * Edits the COB-ID and node-ID entries of a selectable SdoParameterRecord, shown as hex text with
 * localized captions. Until a record is selected, every flag reads false and every value reads as
 * an empty string, because each getter checks IsAvailable first. Selecting a record re-raises all
 * dependent properties through RaisePropertyValues, and so does any completion other than a
 * commit. Each text setter skips read-only fields and drops text that does not parse, then changes
 * the record through the owner's undo/redo area.
 */
using System.Linq.Expressions;
using DejaVu;
using GsdmlComposer.DeviceConfiguration.ComplexDataTypes;
using GsdmlComposer.DeviceConfiguration.Util;
using GsdmlComposer.Utilities.Localization;

namespace GsdmlComposer.Gui.ViewModels
{
    public class SdoParameterViewModel : UndoRedoViewModel
    {
        #region Fields

        /// <summary>
        /// Null means nothing is selected; IsAvailable and every Has and IsReadOnly flag depend on
        /// it.
        /// </summary>
        private SdoParameterRecord parameterRecord;
        /// <summary>
        /// The owning group item, whose UndoRedoArea is the one handed to the base constructor.
        /// </summary>
        private GroupItemViewModel currentGroupItem;

        #endregion Fields

        public SdoParameterViewModel(GroupItemViewModel owner)
            : base("SdoParameterViewModel", owner.UndoRedoArea)
        {
            currentGroupItem = owner;
        }

        #region Properties

        public string ControlCaption
        {
            get { return Main.SdoParameter_Control_Caption; }
        }

        public string ParameterNameCaption
        {
            get { return Main.SdoParameter_Control_ButtonOpenParameterDialog; }
        }

        public string CobIdClientToServerCaption
        {
            get { return Main.SdoParameter_Control_PropCobIdClientToServer; }
        }

        public string CobIdServerToClientCaption
        {
            get { return Main.SdoParameter_Control_PropCobIdServerToClient; }
        }

        public string AssociatedNodeIdCaption
        {
            get { return Main.SdoParameter_Control_PropAssociatedNodeId; }
        }

        public string ParameterName
        {
            get { return IsAvailable ? parameterRecord.ParameterName : string.Empty; }
        }

        public SdoParameterRecord SelectedParameterRecord
        {
            get
            {
                return parameterRecord;
            }
            set
            {
                // Re-assigning the same record (by ==) returns before any notification.
                if (parameterRecord == value)
                {
                    return;
                }
                parameterRecord = value;
                RaisePropertyChanged(() => SelectedParameterRecord);
                RaisePropertyChanged(() => ParameterName);
                // The flags and hex values all derive from the record, so they must be re-read
                // whenever it changes.
                RaisePropertyValues();
            }
        }

        public bool IsAvailable
        {
            get { return parameterRecord != null; }
        }

        public bool IsReadOnlyCobIdClientToServer
        {
            get { return IsAvailable && parameterRecord.IsReadOnlyCobIdClientToServer; }
        }

        public bool IsReadOnlyCobIdServerToClient
        {
            get { return IsAvailable && parameterRecord.IsReadOnlyCobIdServerToClient; }
        }

        public bool IsReadOnlyAssociatedNodeId
        {
            get { return IsAvailable && parameterRecord.IsReadOnlyNodeIdSdoClient; }
        }

        public bool HasCobIdServerToClient
        {
            get { return IsAvailable && parameterRecord.HasCobIdServerToClient; }
        }

        public bool HasAssociatedNodeId
        {
            get { return IsAvailable && parameterRecord.HasAssociatedNodeId; }
        }

        public bool HasCobIdClientToServer
        {
            get { return IsAvailable && parameterRecord.HasCobIdClientToServer; }
        }

        public string CobIdClientToServer
        {
            get
            {
                return HasCobIdClientToServer ? EdsValueFormatter.IntToStringHex(parameterRecord.CobIdClientToServer) : string.Empty;
            }
            set
            {
                // Edits to a read-only COB-ID are ignored without an exception, so the displayed
                // value stays as it was.
                if (IsReadOnlyCobIdClientToServer)
                {
                    return;
                }
                
                ushort cobId;
                // The text must fit an unsigned 16-bit value. Anything above 65535, or text that
                // cannot be parsed, leaves the record untouched.
                if (!EdsValueParser.TryParseUnsignedInteger16(value, out cobId))
                {
                    return;
                }
                // The assignment is passed to PerformUndoRedo with the localized action name
                // rather than executed directly. Only this property is re-raised afterwards, since
                // no flag reads the COB-ID.
                PerformUndoRedo(Main.ActionParameterChange, () => parameterRecord.CobIdClientToServer = cobId);
                RaisePropertyChanged(() => CobIdClientToServer);
            }
        }

        public string CobIdServerToClient
        {
            get { return HasCobIdServerToClient ? EdsValueFormatter.IntToStringHex(parameterRecord.CobIdServerToClient) : string.Empty; }
            set
            {
                // Same rules as the client-to-server setter: read-only or unparsable input is
                // ignored.
                if (IsReadOnlyCobIdServerToClient)
                {
                    return;
                }

                ushort cobId;
                if (!EdsValueParser.TryParseUnsignedInteger16(value, out cobId))
                {
                    return;
                }
                PerformUndoRedo(Main.ActionParameterChange, () => parameterRecord.CobIdServerToClient = cobId);
                RaisePropertyChanged(() => CobIdServerToClient);
            }
        }

        public string AssociatedNodeId
        {
            get { return HasAssociatedNodeId ? EdsValueFormatter.IntToStringHex(parameterRecord.NodeIdSdoClient) : string.Empty; }
            set
            {
                if (IsReadOnlyAssociatedNodeId)
                {
                    return;
                }

                byte nodeId;
                // Node IDs are parsed as a single byte, so text above 255 is rejected here.
                if (!EdsValueParser.TryParseUnsignedByte(value, out nodeId))
                {
                    return;
                }
                PerformUndoRedo(Main.ActionParameterChange, () => parameterRecord.NodeIdSdoClient = nodeId);
                RaisePropertyChanged(() => AssociatedNodeId);
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Raises change notifications for the availability, read-only and presence flags and the
        /// three hex values. ParameterName and SelectedParameterRecord are raised separately by the
        /// selection setter.
        /// </summary>
        private void RaisePropertyValues()
        {
            RaisePropertyChanged(() => IsAvailable);
            RaisePropertyChanged(() => IsReadOnlyAssociatedNodeId);
            RaisePropertyChanged(() => IsReadOnlyCobIdClientToServer);
            RaisePropertyChanged(() => IsReadOnlyCobIdServerToClient);
            RaisePropertyChanged(() => HasAssociatedNodeId);
            RaisePropertyChanged(() => HasCobIdClientToServer);
            RaisePropertyChanged(() => HasCobIdServerToClient);
            RaisePropertyChanged(() => CobIdClientToServer);
            RaisePropertyChanged(() => CobIdServerToClient);
            RaisePropertyChanged(() => AssociatedNodeId);
        }

        #endregion Methods

        #region Overrides of UndoRedoViewModel

        protected override void OnUndoRedoCommandDone(object sender, CommandDoneEventArgs e)
        {
            // An undo or redo may have changed any of the three fields, so every flag and value is
            // refreshed. Commits are skipped because each setter has already raised its own
            // property.
            if (e.CommandDoneType != CommandDoneType.Commit)
            {
                RaisePropertyValues();
            } /* No else */
        }

        #endregion Overrides of UndoRedoViewModel
    }
}
