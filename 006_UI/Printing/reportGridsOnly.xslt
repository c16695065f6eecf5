<?xml version="1.0" encoding="utf-8"?>
<!-- File > Print with Grids Only: the report FormToXml writes, showing only its grids, under the
     label of each form that has one. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>

  <xsl:template match="/report">
    <html>
      <head>
        <title><xsl:value-of select="header/tier"/></title>
        <link rel="stylesheet" type="text/css" href="report.css"/>
      </head>
      <body>
        <h1><xsl:value-of select="header/tier"/></h1>
        <p><xsl:value-of select="header/generatedAt"/></p>
        <xsl:for-each select="body/form[.//grid]">
          <div class="form">
            <h2><xsl:value-of select="label"/></h2>
            <xsl:apply-templates select=".//grid[not(ancestor::grid)]"/>
          </div>
        </xsl:for-each>
      </body>
    </html>
  </xsl:template>

  <!-- A grid: its columns, then a line of cells per row; the grids a row holds go on a line of
       their own under it. -->
  <xsl:template match="grid">
    <table>
      <tr>
        <xsl:for-each select="columns/column">
          <th><xsl:value-of select="."/></th>
        </xsl:for-each>
      </tr>
      <xsl:for-each select="rows/row">
        <tr>
          <xsl:for-each select="cell">
            <td><xsl:value-of select="."/></td>
          </xsl:for-each>
        </tr>
        <xsl:variable name="row" select="generate-id()"/>
        <xsl:if test=".//grid[generate-id(ancestor::row[1]) = $row]">
          <tr>
            <td colspan="{count(cell)}">
              <xsl:apply-templates select=".//grid[generate-id(ancestor::row[1]) = $row]"/>
            </td>
          </tr>
        </xsl:if>
      </xsl:for-each>
    </table>
  </xsl:template>
</xsl:stylesheet>
