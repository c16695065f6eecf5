<?xml version="1.0" encoding="utf-8"?>
<!-- File > Print: the report FormToXml writes (header, then each form's groups, fields, navigator
     records, trees and grids), as HTML for the embedded browser. Siblings are shown in the order
     of their index, as the CSV is. -->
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
        <xsl:apply-templates select="body/form"/>
      </body>
    </html>
  </xsl:template>

  <xsl:template match="form">
    <div class="form">
      <h2><xsl:value-of select="label"/></h2>
      <xsl:apply-templates select="*[not(self::label)]">
        <xsl:sort select="@index" data-type="number"/>
      </xsl:apply-templates>
    </div>
  </xsl:template>

  <!-- Groups, a navigator's records and each record: their label, then what they hold. -->
  <xsl:template match="controlGroup|records|record">
    <div class="group">
      <xsl:if test="@indent = 'false'">
        <xsl:attribute name="class">group flat</xsl:attribute>
      </xsl:if>
      <xsl:if test="string(label)">
        <h3><xsl:value-of select="label"/></h3>
      </xsl:if>
      <xsl:apply-templates select="*[not(self::label)]">
        <xsl:sort select="@index" data-type="number"/>
      </xsl:apply-templates>
    </div>
  </xsl:template>

  <!-- Text boxes (and IP addresses), check boxes and drop-downs: label and value. -->
  <xsl:template match="text|checkbox|combobox">
    <div class="field">
      <xsl:if test="@enabled = 'False'">
        <xsl:attribute name="class">field disabled</xsl:attribute>
      </xsl:if>
      <span class="label"><xsl:value-of select="label"/>:</span>
      <xsl:text> </xsl:text>
      <span class="value"><xsl:value-of select="value"/></span>
    </div>
  </xsl:template>

  <xsl:template match="tree">
    <ul class="tree">
      <xsl:apply-templates select="node"/>
    </ul>
  </xsl:template>

  <xsl:template match="node">
    <li>
      <input type="checkbox" disabled="disabled">
        <xsl:if test="@selected = 'True'">
          <xsl:attribute name="checked">checked</xsl:attribute>
        </xsl:if>
      </input>
      <xsl:value-of select="label"/>
      <xsl:if test="node">
        <ul>
          <xsl:apply-templates select="node"/>
        </ul>
      </xsl:if>
    </li>
  </xsl:template>

  <!-- A grid: its columns, then a line of cells per row; what a row holds besides its cells (a
       child grid, a navigator's record) goes on a line of its own under it. -->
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
        <xsl:if test="*[not(self::cell)]">
          <tr>
            <td colspan="{count(cell)}">
              <xsl:apply-templates select="*[not(self::cell)]">
                <xsl:sort select="@index" data-type="number"/>
              </xsl:apply-templates>
            </td>
          </tr>
        </xsl:if>
      </xsl:for-each>
    </table>
  </xsl:template>
</xsl:stylesheet>
