// Stand-in for an Office host's application object (Word or Excel), as the add-in and the Sign And
// Save window reach it by late binding: its name, its command bars and the few document members
// that place a picture. It keeps each picture placed, so the host can list them.
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace OfficeHost
{
    public class HostApplication
    {
        private readonly Document document = new Document();

        public HostApplication(string name)
        {
            Name = name;
            CommandBars = new CommandBars("Standard");
            ActiveCell = new Cell { Left = 96, Top = 30 };
        }

        public string Name { get; private set; }

        public CommandBars CommandBars { get; private set; }

        /// <summary>Word's selection: pictures go in through its InlineShapes.</summary>
        public Document Selection
        {
            get { return document; }
        }

        /// <summary>Excel's active sheet: pictures go in through its Shapes.</summary>
        public Document ActiveSheet
        {
            get { return document; }
        }

        public Cell ActiveCell { get; private set; }

        public List<Picture> Placed
        {
            get { return document.Placed; }
        }
    }

    public class Document
    {
        public readonly List<Picture> Placed = new List<Picture>();

        public Document InlineShapes
        {
            get { return this; }
        }

        public Document Shapes
        {
            get { return this; }
        }

        /// <summary>Word: an inline picture at the selection.</summary>
        public Picture AddPicture(string FileName)
        {
            Picture picture = new Picture { File = FileName, Wrap = "inline" };
            Placed.Add(picture);
            return picture;
        }

        /// <summary>Excel: a picture at a position on the sheet.</summary>
        public Picture AddPicture(string Filename, int LinkToFile, int SaveWithDocument, double Left, double Top, double Width, double Height)
        {
            Picture picture = new Picture { File = Filename, Left = Left, Top = Top, Width = Width, Height = Height };
            Placed.Add(picture);
            return picture;
        }
    }

    public class Picture
    {
        public string File;
        public double Left, Top, Width, Height;
        public string Wrap;

        /// <summary>Word: the inline picture becomes a floating shape.</summary>
        public Shape ConvertToShape()
        {
            Wrap = "square";
            return new Shape(this);
        }

        public override string ToString()
        {
            return File + (Wrap == null ? " at " + Left + "," + Top + " size " + Width + "x" + Height : " wrap " + Wrap);
        }
    }

    /// <summary>Word: a floating shape, which is its own WrapFormat here.</summary>
    public class Shape
    {
        private readonly Picture picture;

        public Shape(Picture picture)
        {
            this.picture = picture;
        }

        public Shape WrapFormat
        {
            get { return this; }
        }

        /// <summary>The wrap type: 5 is behind text, 3 in front of text.</summary>
        public int Type
        {
            set { picture.Wrap = value == 5 ? "behind text" : value == 3 ? "in front of text" : value.ToString(); }
        }
    }

    public class Cell
    {
        public double Left { get; set; }

        public double Top { get; set; }
    }
}
