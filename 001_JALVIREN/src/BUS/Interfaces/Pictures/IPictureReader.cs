/*
 * Declares the picture reads. Overloads of ListPictures differ in their return type, tdsPictures
 * or tdsbdb_Pictures. Picture types come back as a Guid-to-text dictionary.
 */
using System;
using System.Collections.Generic;
using JALVIREN.Products.DataSets.Values;

namespace JALVIREN.BUS.Interfaces.Pictures
{
    /// <summary>
    /// Picture reads (JALVIREN.Products.BUS.Values.Pictures).
    /// </summary>
    public interface IPictureReader
    {
        tdsPictures ListPicturesCustom();
        tdsPictures ListPicturesThumbnails();
        /// <summary>
        /// Takes a list of picture ids and returns tdsPictures. The overload below without
        /// arguments returns the table DataSet tdsbdb_Pictures.
        /// </summary>
        tdsPictures ListPictures(List<int> pictureID);
        tdsbdb_Pictures ListPictures();
        tdsbdb_Pictures ListPicturesByPictID(int pictID);
        bool CheckPictureHasSentenceLinks(int pictid);
        tdsbdb_Pictures ListPicturesWithoutStructuralFormulas();
        Dictionary<Guid, string> ListPictureTypes();
    }
}
