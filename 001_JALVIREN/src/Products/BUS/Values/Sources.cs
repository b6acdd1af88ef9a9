using System;
using JALVIREN.Enterprise.DAL;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.BUS.Interfaces.Sources;
using JALVIREN.Products.DAL.Values;
using JALVIREN.Products.DataSets.Values;
using System.Collections.Generic;


namespace JALVIREN.Products.BUS.Values
{
  /// <summary>
  /// Reader for literature sources; source types come from code values.
  /// </summary>
  public class Sources : ISourceReader
  {
    private CodeValues SourceTypesModel { get; set; }
    /// <summary>
    /// Each instance carries its own code value model.
    /// </summary>
    public Sources()
    {
      SourceTypesModel = new CodeValues();
    }

    /// <summary>
    /// Checks the source code exists.
    /// </summary>
    /// <param name="sourceCode">The source code.</param>
    /// <returns></returns>
    public bool CheckSourcesExist(string sourceCode)
    {
      CommonMethods.InitMethod();
      // Only reports whether the given code exists.
      return bdb_Sources.CheckSourcesExists(sourceCode);
    }

    /// <summary>
    /// Lists the sources by name, code or description.
    /// </summary>
    /// <param name="sourceName">The source name.</param>
    /// <param name="sourceCode">The source code.</param>
    /// <param name="sourceDescription">The source description.</param>
    /// <returns></returns>
    public tdsbdb_Sources ListSourcesByNameOrCodeOrDesc(string sourceName, string sourceCode, string sourceDescription)
    {
      CommonMethods.InitMethod();
      // Searches on any of name, code or description.
      return bdb_Sources.ListSourcesByNameOrCodeOrDesc(sourceName, sourceCode, sourceDescription);
    }

    /// <summary>
    /// Lists the sources by source id.
    /// </summary>
    /// <param name="sourceId">The source id.</param>
    /// <returns></returns>
    public tdsbdb_Sources ListSourcesBySrc_id(Guid sourceId)
    {
      CommonMethods.InitMethod();
      return bdb_Sources.ListSourcesBySrc_id(sourceId);
    }



    /// <summary>
    /// Lists sources.
    /// </summary>
    /// <returns></returns>
    public tdsbdb_Sources ListSources()
    {
      CommonMethods.InitMethod();
      return bdb_Sources.ListSources();
    }

    /// <summary>
    /// Lists the sources by code.
    /// </summary>
    /// <param name="sourceCode">The source code.</param>
    /// <returns></returns>
    public tdsbdb_Sources ListSourcesBySrc_Code(string sourceCode)
    {
      CommonMethods.InitMethod();
      return bdb_Sources.ListSourcesBySrc_Code(sourceCode);
    }

    /// <summary>
    /// Lists the source types.
    /// </summary>
    /// <returns></returns>
    public System.Collections.Generic.Dictionary<Guid, string> ListSourceTypes()
    {
      CommonMethods.InitMethod();
      // The fixed Guid picks the code value list for source types; names come in the current
      // session language.
      return SourceTypesModel.ListCodeValues(new Guid("720E5183-95E4-4EF1-8FBF-FD2B79634185"), InterfaceBlock.Current.LanguageID);
    }
  }
}
