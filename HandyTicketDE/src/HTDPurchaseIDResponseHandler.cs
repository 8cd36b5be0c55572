/*
 * Reads a purchase-ID reply with a forward-only XmlReader and keeps the requestID, errorID and
 * errorText values. ParseResponse turns reader nodes into StartElement, text and EndElement calls.
 * StartElement clears the text buffer and extends _xPath; EndElement stores the buffered text
 * under its local name and trims _xPath again. Abort sets a flag that is checked before each node.
 */
using System;
using System.IO;
using System.Xml;

namespace HandyTicketDE
{
    class HTDPurchaseIDResponseHandler
    {
        /// <summary>
        /// Stays -1 when the reply has no errorID, so callers treat only values above zero as
        /// errors.
        /// </summary>
        public int ErrorId { get; private set; } = -1;

        public string RequestId { get; private set; }
        
        public string ErrorText { get; private set; }

        protected bool _isAborting;

        protected string _xPath;

        protected string _innerText;

        public virtual void Abort()
        {
            this._isAborting = true;
        }

        protected virtual void EndDocument()
        {
            // nop
        }

        protected virtual void EndElement(string localName, string name)
        {
            if(localName.Equals("requestID")) {
                RequestId = _innerText;
            } else if(localName.Equals("errorID")) {
				int errorId = -1;
				// TryParse leaves 0 in the out value on failure, so -1 is restored; otherwise an
				// unreadable errorID would look like 0.
				if(!int.TryParse(_innerText, out errorId)) {
					errorId = -1;
				}
				ErrorId = errorId;
			} else if(localName.Equals("errorText")) {
				ErrorText = _innerText;
			}

			// Example: with _xPath "/Envelope/Body" and localName "Body", the removal starts at
			// the last slash and cuts five characters, leaving "/Envelope".
			this._xPath = this._xPath.Remove(this._xPath.LastIndexOf("/"), localName.Length + 1);
        }

        public virtual void ParseResponse(string inputString)
        {

            var settings = new XmlReaderSettings();
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;

            using (XmlReader reader = XmlReader.Create(new StringReader(inputString), settings))
            {
                while (reader.Read())
                {
                    if (this._isAborting)
                    {
                        return;
                    }

                    // Self-closing elements are skipped before the switch, so they get neither
                    // StartElement nor EndElement and _xPath stays balanced.
                    if (reader.IsEmptyElement)
                    {
                        continue;
                    }
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.ProcessingInstruction:
                            continue;
                        case XmlNodeType.Document:
                            this.StartDocument();
                            continue;
                        case XmlNodeType.Element:
                            this.StartElement(reader.LocalName, reader.Name);
                            continue;
                        case XmlNodeType.Text:
                            this._innerText = reader.Value;
                            continue;
                        case XmlNodeType.EndElement:
                            this.EndElement(reader.LocalName, reader.Name);
                            continue;
                    }
                }
                this.EndDocument();
                reader.Dispose();
            }
        }

        protected virtual void StartDocument()
        {
            // nop
        }

        protected virtual void StartElement(string localName, string name)
        {
            // _xPath starts null, and concatenating null gives an empty string, so the first
            // element yields "/name".
            this._xPath = this._xPath + "/" + localName;
            this._innerText = "";
        }
    }
}
