namespace NorvoZo.DocumentServer.PDF.AcroForms {
    using System.Xml.Serialization;
    
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public struct AcroRectangle {
        
        private int __left;

        private int __right;

        private int __top;

        private int __bottom;

        [System.Xml.Serialization.XmlAttributeAttribute("left", DataType="int")]
        public int Left {
            get {
                return this.__left;
            }
            set {
                this.__left = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("right", DataType="int")]
        public int Right {
            get {
                return this.__right;
            }
            set {
                this.__right = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("top", DataType="int")]
        public int Top {
            get {
                return this.__top;
            }
            set {
                this.__top = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("bottom", DataType="int")]
        public int Bottom {
            get {
                return this.__bottom;
            }
            set {
                this.__bottom = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Height {
            get {
                return System.Math.Abs(Bottom - Top);
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Width {
            get {
                return Right - Left;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Y {
            get {
                return Top;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int X {
            get {
                return Left;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Drawing.Size Size {
            get {
                var size = new System.Drawing.Size();
                size.Width = Width;
                size.Height = Height;
                return size;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Drawing.Point Location {
            get {
                var point = new System.Drawing.Point();
                point.X = X;
                point.Y = Y;
                return point;
            }
        }

        public static implicit operator System.Drawing.Rectangle(AcroRectangle xmlRectangle)
        {
            return new System.Drawing.Rectangle(xmlRectangle.Left, xmlRectangle.Top, xmlRectangle.Width, xmlRectangle.Height);
        }

        public static implicit operator AcroRectangle(System.Drawing.Rectangle rectangle)
        {
            var xmlRectangle = new AcroRectangle();
            xmlRectangle.Left = rectangle.Left;
            xmlRectangle.Right = rectangle.Right;
            xmlRectangle.Top = rectangle.Top;
            xmlRectangle.Bottom = rectangle.Bottom;
            return xmlRectangle;
        }
    }
}
