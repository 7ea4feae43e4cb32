using Autodesk.Revit.DB;
using SolbeVex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using SolbeVex.Revit.InsertExtensions.Model.Base;
using System;
using System.Collections.Generic;

namespace SolbeVex.Revit.InsertExtensions.Searching.ElementSearchers
{
    public interface IElementSearcher
    {
        /// <summary>
        /// The elements around the host for the rule, each with the transform of its document
        /// into the host's coordinates.
        /// </summary>
        IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost, SDRule rule);
    }
}
