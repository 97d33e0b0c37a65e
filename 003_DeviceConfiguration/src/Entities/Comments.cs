namespace GsdmlComposer.DeviceConfiguration.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using Interfaces;

    /// <summary>
    ///     Represent comment structure
    /// </summary>
    [Serializable]
    public partial class Comments : ConfigSection, IComments
    {
        /// <summary>
        ///     Gets an empty instance.
        /// </summary>
        [NonSerialized] public static IComments Empty;

        /// <summary>
        ///     The list with all comment lines
        /// </summary>
        private readonly List<string> _lines;

        static Comments() {
            // One shared instance, excluded from serialization.
            Empty = new Comments();
        }

        /// <summary>
        ///     Needed for the serialization
        /// </summary>
        /// <param name="info">Serialize data</param>
        /// <param name="context">Streaming context</param>
        protected Comments(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            // The key must match the one written in GetObjectData.
            _lines = (List<string>) info.GetValue("CommentItems", typeof(List<string>));
        }

        /// <summary>
        ///     Creates a new instance.
        /// </summary>
        /// <param name="comments">The IComments interface</param>
        public Comments(IComments comments)
            : base(comments) {
            // The list has to exist before the Lines setter clears it.
            _lines = new List<string>();

            // A null source is treated as having no lines.
            Lines = comments.Lines ?? new List<string>();
        }

        /// <summary>
        ///     Gets number of text lines (read only).
        /// </summary>
        /// <value>The number of lines.</value>
        public string LineCount {
            get {
                // Returns the count as text; a null list counts as "0".
                if (_lines == null) {
                    return "0";
                }

                return Convert.ToString(_lines.Count);
            }
        }

        /// <summary>
        ///     Gets or sets the lines. Any null items will be skipped.
        /// </summary>
        /// <value>The lines.</value>
        public IEnumerable<string> Lines {
            get {
                // Returns a copy, so callers cannot change the stored lines.
                return new List<string>(_lines);
            }

            set {
                _lines.Clear();

                // Null entries are dropped, so the count can be lower than the input's. A null
                // value throws in foreach.
                foreach (var line in value) {
                    if (line != null) {
                        _lines.Add(line);
                    }
                }
            }
        }

        /// <summary>
        ///     Gets information needed for the serialization of an object.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            // Written under the key that the serialization constructor reads back.
            info.AddValue("CommentItems", _lines);
        }
    }
}
