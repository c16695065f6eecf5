/*
 * Builds an XSL-FO document laid out as A4 pages and renders it through an IFonetDriver. The
 * A4Page object is itself the fo:flow element. Its constructor builds root, layout-master-set,
 * simple-page-master and a page-sequence, then places itself inside that page-sequence, so content
 * added to it with AddChild ends up in the flow. WritePage serializes the whole tree to a
 * temporary file, passes the file to the driver and deletes it.
 */
using System;
using System.IO;

namespace XpaCore.XslFoGenerator
{
    public class A4Page : FoObject
    {
        private class FoRoot : FoObject
        {
            public FoRoot()
                : base("root")
            {
                AddAttribute("xmlns:fo", "http://www.w3.org/1999/XSL/Format");
                AddChild(new FoLayoutMasterSet());
            }

        }
        private class FoLayoutMasterSet : FoObject
        {
            public FoLayoutMasterSet()
                : base("layout-master-set")
            {
                AddChild(new FoSimplePageMaster());
            }
        }
        private class FoSimplePageMaster : FoObject
        {
            public FoSimplePageMaster()
                : base("simple-page-master")
            {
                // This must match the master-reference set in FoPageSequence so that the sequence
                // uses this layout.
                AddAttribute("master-name", "A4Page");
                AddAttribute("page-height", "29.7cm");
                AddAttribute("page-width", "21cm");
                AddAttribute("margin-top", "1cm");
                AddAttribute("margin-bottom", "1cm");
                AddAttribute("margin-left", "1cm");
                AddAttribute("margin-right", "1cm");
                
                // The body's 5mm top margin matches the 5mm region-before extent, so body content
                // starts below the before region.
                AddChild(new FoRegionBody());
                AddChild(new FoRegionBefore());
                AddChild(new FoRegionAfter());
            }
        }

        private class FoRegionBody : FoObject
        {
            public FoRegionBody()
                : base("region-body")
            {
                AddAttribute("margin-top", "5mm");
            }

        }
        private class FoRegionBefore : FoObject
        {
            public FoRegionBefore()
                : base("region-before")
            {
                AddAttribute("extent", "5mm");
            }
        }
        private class FoRegionAfter : FoObject
        {
            public FoRegionAfter()
                : base("region-after")
            {
                AddAttribute("extent", "5mm");
            }
        }
        private class FoPageSequence : FoObject
        {
            public FoPageSequence()
                : base("page-sequence")
            {
                AddAttribute("master-reference", "A4Page");
            }
        }

        /// <summary>
        /// Top of the tree; this flow object is reached only through it.
        /// </summary>
        private FoObject _root;
        private IFonetDriver _driver; 

        /// <summary>
        /// Returns false only for an IOException; other exceptions from the driver propagate, and
        /// the finally block still removes the temporary file.
        /// </summary>
        public bool WritePage(string outFilename)
        {
            // Path.GetRandomFileName only builds a name; the StreamWriter below creates the file.
            var xsl = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                // Disposing the writer flushes and closes the file before the driver reads it.
                using (TextWriter stream = new StreamWriter(xsl))
                {
                    stream.Write(GetDocument());
                }
                _driver.Render(xsl, outFilename);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            finally
            {
                // always remember to cleanup temporary files
                if (File.Exists(xsl))
                {
                    File.Delete(xsl);
                }
            }
        }

        
        /// <summary>
        /// Uses the Fonet-backed driver; the other constructor accepts any IFonetDriver.
        /// </summary>
        public A4Page()
            :this(new FonetDriverWrapper())
        { }

        public A4Page(IFonetDriver driver) : base("flow")
        {
            _driver = driver;
            _root = new FoRoot();

            AddAttribute("flow-name", "xsl-region-body");

            var children = new FoPageSequence();
            
            // The page-sequence is added to root after the layout-master-set, giving the child
            // order XSL-FO requires.
            children.AddChild(this);
            _root.AddChild(children);
        }

        public string GetDocument()
        { 
            // Root serialization increments root's indent level, so each further call shifts the
            // output one more level right while leaving the markup the same.
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine + _root.ToString();
        }
    }
}
