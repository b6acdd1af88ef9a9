/*
 * Declares the value source reads by id, code, or name, code and description, plus an existence
 * check by code. Source types come back as a Guid-to-text dictionary.
 */
using System;
using System.Collections.Generic;
using JALVIREN.Products.DataSets.Values;

namespace JALVIREN.BUS.Interfaces.Sources
{
    /// <summary>
    /// Value sources (JALVIREN.Products.BUS.Values.Sources).
    /// </summary>
    public interface ISourceReader
    {
        bool CheckSourcesExist(string sourceCode);
        /// <summary>
        /// Takes name, code and description together as three separate strings.
        /// </summary>
        tdsbdb_Sources ListSourcesByNameOrCodeOrDesc(string sourceName, string sourceCode, string sourceDescription);
        tdsbdb_Sources ListSourcesBySrc_id(Guid sourceId);
        tdsbdb_Sources ListSources();
        tdsbdb_Sources ListSourcesBySrc_Code(string sourceCode);
        /// <summary>
        /// Returns the source types as a dictionary keyed by Guid instead of a DataSet.
        /// </summary>
        Dictionary<Guid, string> ListSourceTypes();
    }
}
