/*
 * Carries the Revit category, family and type ids plus a preview bitmap for one tree node. Its
 * properties read and replace the backing fields with no checks.
 */
using System.Drawing;
using Autodesk.Revit.DB;
using Image = System.Drawing.Image;

namespace CytaVia.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        /// <summary>
        /// Set separately from PreviewImage. Neither constructor touches it, so it starts false
        /// even when the image passed in is null.
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// Leaves FamilyId null, so callers reading it must handle nodes built without a family.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId
        {
            get
            {
                return _typeId;
            }
            set
            {
                _typeId = value;
            }
        }
        public ElementId FamilyId
        {
            get
            {
                return _familyId;
            }
            set
            {
                _familyId = value;
            }
        }
        /// <summary>
        /// Stores the bitmap reference as given; this class neither copies nor disposes it.
        /// </summary>
        public Bitmap PreviewImage
        {
            get
            {
                return _previewImage;
            }
            set
            {
                _previewImage = value;
            }
        }
        public ElementId CategoryId
        {
            get
            {
                return _categoryId;
            }
            set
            {
                _categoryId = value;
            }
        }
        
    }
}
