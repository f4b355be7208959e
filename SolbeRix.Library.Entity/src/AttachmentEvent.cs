using System;

namespace SolbeRix.Library.Entity
{
    /// <summary>
    /// Attachment event arguments.
    /// </summary>
    public class AttachmentEvent : EventArgs
    {
        #region Default constructor

        /// <summary>
        /// Creates a new &lt;see cref="AttachmentEvent"&gt; instance.
        /// </summary>
        public AttachmentEvent()
        {
        }

        #endregion

        #region Specialized constructor

        /// <summary>
        /// Creates a new &lt;see cref="AttachmentEvent"&gt; instance.
        /// </summary>
        /// <param name="e">The &lt;see cref="AttachmentEntity"&gt; object to set.</param>
        public AttachmentEvent(AttachmentEntity e)
            : this()
        {
            // The argument is stored without a null check, so Data can be null here, as it is on
            // Empty and after the default constructor; handlers should test Data before using it.
            Data = e;
        }

        #endregion

        #region Public props

        /// <summary>
        /// Gets or sets an instance of &lt;see cref="AttachmentEntity"/&gt;.
        /// </summary>
        /// <value>
        /// The &lt;see cref="AttachmentEntity"/&gt; an instance to pass with.
        /// </value>
        public AttachmentEntity Data { get; set; }

        #endregion

        #region Public fields

        /// <summary>
        /// Specifies that no arguments are to be passed.
        /// </summary>
        public static readonly AttachmentEvent Empty = new AttachmentEvent();

        #endregion
    }
}
