<?xml version="1.0" encoding="utf-8"?>
<!-- Result page, JALVIREN layout: the Output document (033 Output.XMLSerialize) as HTML with the full label,
     the classification per endpoint, the ingredients on the label and the acute toxicity estimates.
     The link element is replaced by the inline stylesheet in MixLab.ApplyCSSToHtmlString; keep it as it is. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" omit-xml-declaration="yes" indent="yes" />

  <xsl:template match="/Output">
    <html>
      <head>
        <title>Mixture result</title>
        <link href="Style.css" rel="stylesheet" type="text/css" media="screen" />
      </head>
      <body>
        <h1>Mixture result <xsl:value-of select="MixtureResult/ID" /></h1>
        <p class="created">Created <xsl:value-of select="translate(substring(Created, 1, 19), 'T', ' ')" /></p>
        <xsl:apply-templates select="MixtureResult/Label" />
        <h2>Classification</h2>
        <table>
          <tr><th>Type</th><th>Endpoint</th><th>Category</th></tr>
          <xsl:for-each select="MixtureResult/Endpoints/EndpointResult">
            <tr><td><xsl:value-of select="TypeName" /></td><td><xsl:value-of select="EndpointName" /></td><td><xsl:value-of select="Category" /></td></tr>
          </xsl:for-each>
        </table>
        <h2>Ingredients on the label</h2>
        <table>
          <tr><th>Endpoint</th><th>Share (% CL)</th><th>Ingredient</th></tr>
          <xsl:for-each select="MixtureResult/Label/HazardousIngredients/HazardousIngredient">
            <tr><td><xsl:value-of select="CalculationClass" /></td><td><xsl:if test="Priority &gt;= 0"><xsl:value-of select="format-number(Priority * 100, '0.##')" /></xsl:if></td><td><xsl:value-of select="Name" /></td></tr>
          </xsl:for-each>
        </table>
        <xsl:apply-templates select="MixtureResult/ExtraInformation" />
      </body>
    </html>
  </xsl:template>

  <xsl:template match="Label">
    <h2>Signal word</h2>
    <xsl:for-each select="SignalWord/HazardSentence">
      <p class="signalword"><xsl:value-of select="SentDescription" /></p>
    </xsl:for-each>
    <h2>Pictograms</h2>
    <p><xsl:apply-templates select="Pictogram/HazardPicture" />&#160;</p>
    <xsl:if test="OptionalPictogram/HazardPicture">
      <h2>Optional pictograms</h2>
      <p><xsl:apply-templates select="OptionalPictogram/HazardPicture" /></p>
    </xsl:if>
    <h2>Hazard statements</h2>
    <table>
      <tr><th>Code</th><th>Hazard statement</th></tr>
      <xsl:apply-templates select="HazardStatements/HazardSentence" />
    </table>
    <h2>Supplemental information</h2>
    <table>
      <tr><th>Code</th><th>Statement</th></tr>
      <xsl:for-each select="SupplementalInformation/Classification">
        <tr><td class="code"><xsl:value-of select="HazardStatement/SentOffCode" /></td><td><xsl:value-of select="HazardStatement/SentDescription" /></td></tr>
      </xsl:for-each>
    </table>
    <h2>Precautionary statements</h2>
    <table>
      <tr><th>Code</th><th>Precautionary statement</th></tr>
      <xsl:apply-templates select="PrecautionaryStatements/PrecautionaryStatement" />
    </table>
    <xsl:for-each select="PriorityPrecautionaryStatements/item">
      <h2>Precautionary statements: <xsl:value-of select="normalize-space(key)" /></h2>
      <table>
        <tr><th>Code</th><th>Precautionary statement</th></tr>
        <xsl:apply-templates select="value/ArrayOfPrecautionaryStatement/PrecautionaryStatement" />
      </table>
    </xsl:for-each>
  </xsl:template>

  <xsl:template match="HazardPicture">
    <xsl:choose>
      <xsl:when test="string(PictureData)"><img class="pictogram" src="data:image/png;base64,{PictureData}" alt="{SentOffCode}" title="{SentDescription}" /></xsl:when>
      <xsl:otherwise><span class="code"><xsl:value-of select="SentOffCode" /> </span></xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <xsl:template match="HazardSentence">
    <tr><td class="code"><xsl:value-of select="SentOffCode" /></td><td><xsl:value-of select="SentDescription" /></td></tr>
  </xsl:template>

  <!-- Mark 1 highlights the statement, 2 hides its code, -1 strikes it through. -->
  <xsl:template match="PrecautionaryStatement">
    <tr>
      <xsl:if test="Mark = 1"><xsl:attribute name="class">marked</xsl:attribute></xsl:if>
      <xsl:if test="Mark = -1"><xsl:attribute name="class">struck</xsl:attribute></xsl:if>
      <td class="code"><xsl:if test="not(Mark = 2)"><xsl:value-of select="SentOffCode" /></xsl:if></td>
      <td><xsl:value-of select="SentDescription" /></td>
    </tr>
  </xsl:template>

  <xsl:template match="ExtraInformation">
    <h2>Extra information</h2>
    <table>
      <tr><th>Physical state during use</th><td colspan="3"><xsl:value-of select="PhysicalStateDuringUse/SentDescription" /></td></tr>
      <tr><th>&#160;</th><th>Dermal</th><th>Inhalation</th><th>Oral</th></tr>
      <tr><th>ATE mixture</th><td><xsl:value-of select="ATEDermal" /></td><td><xsl:value-of select="ATEInhalation" /></td><td><xsl:value-of select="ATEOral" /></td></tr>
      <tr><th>Concentration without data (%)</th><td><xsl:value-of select="ConcentrationNoDataDermal" /></td><td><xsl:value-of select="ConcentrationNoDataInhalation" /></td><td><xsl:value-of select="ConcentrationNoDataOral" /></td></tr>
    </table>
  </xsl:template>
</xsl:stylesheet>
