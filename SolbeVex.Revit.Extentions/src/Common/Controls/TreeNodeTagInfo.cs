/*
 * Bundles a Revit category id, family id and type id with a preview bitmap into one mutable
 * object; either constructor fills it, and every value can be replaced afterwards through its
 * property.
 */
using Autodesk.Revit.DB;
using System.Drawing;

namespace SolbeVex.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId       _categoryId;
        /// <summary>
        /// Held by reference as passed in, so changes made to the caller's bitmap show here too.
        /// </summary>
        private Bitmap          _previewImage;
        private ElementId       _typeId;
        private ElementId       _familyId;
                                
        /// <summary>
        /// Neither constructor sets this, so it starts false; nothing here links it to whether
        /// PreviewImage is null.
        /// </summary>
        public bool             NoImage { get; set; }

        
        /// <summary>
        /// FamilyId stays null with this overload, so readers must handle a missing family.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// The family id comes before the type id here, so swapping the two arguments would still
        /// compile.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        public ElementId FamilyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }

        public Bitmap PreviewImage
        {
            get { return _previewImage; }
            set { _previewImage = value; }
        }

        public ElementId CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }
    }
}
