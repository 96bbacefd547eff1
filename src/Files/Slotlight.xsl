<?xml version="1.0" encoding="utf-8"?>
<!--
  Turns the parts list written by ResultRootData.SaveXml (Slotlight.xml) into an HTML page.
  XSLT 1.0, so the browser can apply it through the file's xml-stylesheet instruction.
  All captions come from /PartsList/Translations; Slotlight.css, Logo.jpg and the FormType
  images lie next to the XML and are linked by file name.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="yes"/>

  <xsl:variable name="T" select="/PartsList/Translations"/>

  <xsl:template match="/PartsList">
    <html>
      <head>
        <title><xsl:value-of select="$T/txtProgramTitle"/></title>
        <link rel="stylesheet" type="text/css" href="Slotlight.css"/>
      </head>
      <body>
        <div class="header">
          <img class="logo" src="Logo.jpg" alt=""/>
          <h1><xsl:value-of select="$T/txtProgramTitle"/></h1>
        </div>
        <xsl:apply-templates select="Projects/Project"/>
        <div class="footer"><xsl:value-of select="$T/txtProgramFooter1"/></div>
      </body>
    </html>
  </xsl:template>

  <xsl:template match="Project">
    <div class="project">
      <table class="details">
        <xsl:call-template name="detail"><xsl:with-param name="caption" select="$T/txtProjectName"/><xsl:with-param name="value" select="Name"/></xsl:call-template>
        <xsl:call-template name="detail"><xsl:with-param name="caption" select="$T/txtProjectDescription"/><xsl:with-param name="value" select="Description"/></xsl:call-template>
        <xsl:call-template name="detail"><xsl:with-param name="caption" select="$T/txtProjectCustomer"/><xsl:with-param name="value" select="Customer"/></xsl:call-template>
        <xsl:call-template name="detail"><xsl:with-param name="caption" select="$T/txtProjectContact"/><xsl:with-param name="value" select="Contact"/></xsl:call-template>
        <xsl:call-template name="detail"><xsl:with-param name="caption" select="$T/txtProjectEditorName"/><xsl:with-param name="value" select="Editor"/></xsl:call-template>
        <xsl:call-template name="detail"><xsl:with-param name="caption" select="$T/txtProjectEditorPhone"/><xsl:with-param name="value" select="Phone"/></xsl:call-template>
        <xsl:call-template name="detail"><xsl:with-param name="caption" select="$T/txtProjectEditorFax"/><xsl:with-param name="value" select="Fax"/></xsl:call-template>
        <xsl:call-template name="detail"><xsl:with-param name="caption" select="$T/txtProjectEditorEmail"/><xsl:with-param name="value" select="Email"/></xsl:call-template>
      </table>
      <h2 class="summary"><xsl:value-of select="$T/txtProgramSummary"/></h2>
      <xsl:apply-templates select="Areas/Area"/>
      <xsl:if test="Areas/Area/SystemLuminaires/SystemLuminaire or Areas/Area/CornerLuminaires/CornerLuminaire">
        <p class="notice">
          <b><xsl:value-of select="$T/txtProgramSystemLuminaireInfo1"/></b>
          <xsl:text> </xsl:text>
          <xsl:value-of select="$T/txtProgramSystemLuminiareInfo2"/>
          <xsl:if test="string($T/txtProgramSystemLuminiareInfo3) != ''">
            <br/><xsl:value-of select="$T/txtProgramSystemLuminiareInfo3"/>
          </xsl:if>
        </p>
      </xsl:if>
    </div>
  </xsl:template>

  <xsl:template name="detail">
    <xsl:param name="caption"/>
    <xsl:param name="value"/>
    <tr><th><xsl:value-of select="$caption"/></th><td><xsl:value-of select="$value"/></td></tr>
  </xsl:template>

  <xsl:template match="Area">
    <div class="area">
      <h2><xsl:value-of select="$T/txtProgramArea"/>: <xsl:value-of select="Name"/></h2>
      <xsl:if test="SingleLuminaires/Item">
        <h3><xsl:value-of select="$T/txtProgramSingleLuminaires"/></h3>
        <xsl:call-template name="items"><xsl:with-param name="items" select="SingleLuminaires/Item"/></xsl:call-template>
      </xsl:if>
      <xsl:if test="SystemLuminaires/SystemLuminaire">
        <h3><xsl:value-of select="$T/txtProgramSystemLuminaires"/></h3>
        <xsl:for-each select="SystemLuminaires/SystemLuminaire">
          <h4><xsl:value-of select="@Name"/></h4>
          <xsl:call-template name="items"><xsl:with-param name="items" select="Item"/></xsl:call-template>
        </xsl:for-each>
      </xsl:if>
      <xsl:if test="CornerLuminaires/CornerLuminaire">
        <h3><xsl:value-of select="$T/txtProgramCornerLuminaires"/></h3>
        <xsl:apply-templates select="CornerLuminaires/CornerLuminaire"/>
      </xsl:if>
      <h3><xsl:value-of select="$T/txtProgramSummaryArea"/></h3>
      <xsl:call-template name="items"><xsl:with-param name="items" select="SummaryArea/Item"/></xsl:call-template>
    </div>
  </xsl:template>

  <xsl:template match="CornerLuminaire">
    <h4><xsl:value-of select="@Name"/></h4>
    <xsl:if test="@Image != ''">
      <img class="form" src="{@Image}" alt=""/>
    </xsl:if>
    <h5><xsl:value-of select="$T/txtProgramCornerElements"/></h5>
    <xsl:call-template name="items"><xsl:with-param name="items" select="Item[@Type='Corner']"/></xsl:call-template>
    <xsl:call-template name="leg"><xsl:with-param name="caption" select="@Leg0"/><xsl:with-param name="items" select="Item[@Type='Leg0']"/></xsl:call-template>
    <xsl:call-template name="leg"><xsl:with-param name="caption" select="@Leg1"/><xsl:with-param name="items" select="Item[@Type='Leg1']"/></xsl:call-template>
    <xsl:call-template name="leg"><xsl:with-param name="caption" select="@Leg2"/><xsl:with-param name="items" select="Item[@Type='Leg2']"/></xsl:call-template>
    <xsl:call-template name="leg"><xsl:with-param name="caption" select="@Leg3"/><xsl:with-param name="items" select="Item[@Type='Leg3']"/></xsl:call-template>
  </xsl:template>

  <!-- Unused legs have an empty caption and are left out. -->
  <xsl:template name="leg">
    <xsl:param name="caption"/>
    <xsl:param name="items"/>
    <xsl:if test="string($caption) != ''">
      <h5><xsl:value-of select="$caption"/></h5>
      <xsl:call-template name="items"><xsl:with-param name="items" select="$items"/></xsl:call-template>
    </xsl:if>
  </xsl:template>

  <xsl:template name="items">
    <xsl:param name="items"/>
    <table class="items">
      <tr>
        <th class="count"><xsl:value-of select="$T/txtColumnCount"/></th>
        <th><xsl:value-of select="$T/txtColumnSapNumber"/></th>
        <th><xsl:value-of select="$T/txtColumnSapDescription"/></th>
        <th class="length"><xsl:value-of select="$T/txtColumnLength"/></th>
        <th><xsl:value-of select="$T/txtColumnDescription"/></th>
      </tr>
      <xsl:for-each select="$items">
        <tr>
          <td class="count"><xsl:value-of select="Count"/></td>
          <td><xsl:value-of select="SapNumber"/></td>
          <td><xsl:value-of select="SapDescription"/></td>
          <td class="length"><xsl:value-of select="Length"/></td>
          <td><xsl:value-of select="Description"/></td>
        </tr>
      </xsl:for-each>
    </table>
  </xsl:template>
</xsl:stylesheet>
