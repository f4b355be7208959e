// Stand-in for LumiSoft.Net's MIME classes (not the vendor's library): only the members 004 calls, built on MimeKit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MimeKit;

namespace LumiSoft.Net.MIME
{
    public static class MIME_Utils
    {
        public static string CreateMessageID()
        {
            return "<" + MimeKit.Utils.MimeUtils.GenerateMessageId() + ">";
        }
    }

    public static class MIME_MediaTypes
    {
        public static class Multipart
        {
            public const string related = "multipart/related";
            public const string alternative = "multipart/alternative";
        }

        public static class Text
        {
            public const string plain = "text/plain";
        }
    }

    public static class MIME_TransferEncodings
    {
        public const string QuotedPrintable = "quoted-printable";
    }

    public static class MIME_DispositionTypes
    {
        public const string Attachment = "attachment";
    }

    /// <summary>
    /// Encoder for header words; the callers pass null, so the default (UTF-8 words) applies.
    /// </summary>
    public class MIME_Encoding_EncodedWord
    {
    }

    public class MIME_h_ContentType
    {
        internal string MediaType;

        public MIME_h_ContentType(string mediaType)
        {
            MediaType = mediaType;
        }

        public string Param_Boundary { get; set; }

        public string Param_Name { get; internal set; }
    }

    public class MIME_h_ContentDisposition
    {
        public string DispositionType { get; internal set; }

        public string Param_FileName { get; internal set; }
    }

    /// <summary>
    /// A body part: either read from a received mail (wraps a MimeKit entity) or built by the caller.
    /// </summary>
    public class MIME_Entity
    {
        private MIME_b body;

        internal MimeEntity Source;

        public MIME_Entity()
        {
        }

        internal MIME_Entity(MimeEntity source)
        {
            Source = source;
        }

        public MIME_b Body
        {
            get
            {
                if (body == null && Source != null)
                {
                    body = new MIME_b_SinglepartBase(Source);
                }
                return body;
            }
            set { body = value; }
        }

        /// <summary>
        /// Null when the part has no Content-Disposition header.
        /// </summary>
        public MIME_h_ContentDisposition ContentDisposition
        {
            get
            {
                if (Source == null || Source.ContentDisposition == null)
                {
                    return null;
                }
                return new MIME_h_ContentDisposition()
                {
                    DispositionType = Source.ContentDisposition.Disposition.ToLowerInvariant(),
                    Param_FileName = Source.ContentDisposition.FileName
                };
            }
        }

        public MIME_h_ContentType ContentType
        {
            get
            {
                if (Source == null)
                {
                    return body == null ? null : body.ContentType;
                }
                return new MIME_h_ContentType(Source.ContentType.MimeType) { Param_Name = Source.ContentType.Name };
            }
        }

        internal MimeEntity ToMime()
        {
            return Source ?? body.ToMime();
        }
    }

    public abstract class MIME_b
    {
        internal MIME_h_ContentType ContentType;

        internal abstract MimeEntity ToMime();
    }

    /// <summary>
    /// A single part; Data is the decoded content.
    /// </summary>
    public class MIME_b_SinglepartBase : MIME_b
    {
        private readonly MimeEntity source;

        internal MIME_b_SinglepartBase(MimeEntity source)
        {
            this.source = source;
        }

        protected MIME_b_SinglepartBase()
        {
        }

        public byte[] Data
        {
            get
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    if (source is MimePart)
                    {
                        ((MimePart)source).Content.DecodeTo(ms);
                    }
                    else if (source is MessagePart)
                    {
                        ((MessagePart)source).Message.WriteTo(ms);
                    }
                    return ms.ToArray();
                }
            }
        }

        internal override MimeEntity ToMime()
        {
            return source;
        }
    }

    public class MIME_b_Text : MIME_b_SinglepartBase
    {
        private TextPart part;

        public MIME_b_Text(string mediaType)
        {
            ContentType = new MIME_h_ContentType(mediaType);
            part = new TextPart(mediaType.Substring(mediaType.IndexOf('/') + 1));
        }

        public void SetText(string transferEncoding, Encoding charset, string text)
        {
            // Any transfer encoding other than quoted-printable becomes base64 in this stub, so
            // "8bit", for example, is written as base64. LumiSoft instead encodes the text with
            // the transfer encoding that was passed.
            part.ContentTransferEncoding = transferEncoding == MIME_TransferEncodings.QuotedPrintable ? ContentEncoding.QuotedPrintable : ContentEncoding.Base64;
            part.SetText(charset, text);
        }

        internal override MimeEntity ToMime()
        {
            return part;
        }
    }

    public abstract class MIME_b_Multipart : MIME_b
    {
        protected MIME_b_Multipart(MIME_h_ContentType contentType)
        {
            ContentType = contentType;
            BodyParts = new List<MIME_Entity>();
        }

        public List<MIME_Entity> BodyParts { get; private set; }

        internal override MimeEntity ToMime()
        {
            Multipart multipart = new Multipart(ContentType.MediaType.Substring(ContentType.MediaType.IndexOf('/') + 1));
            if (!string.IsNullOrEmpty(ContentType.Param_Boundary))
            {
                multipart.Boundary = ContentType.Param_Boundary;
            }
            foreach (MIME_Entity entity in BodyParts)
            {
                multipart.Add(entity.ToMime());
            }
            return multipart;
        }
    }

    public class MIME_b_MultipartRelated : MIME_b_Multipart
    {
        public MIME_b_MultipartRelated(MIME_h_ContentType contentType)
            : base(contentType)
        {
        }
    }

    public class MIME_b_MultipartAlternative : MIME_b_Multipart
    {
        public MIME_b_MultipartAlternative(MIME_h_ContentType contentType)
            : base(contentType)
        {
        }
    }
}
