<?xml version="1.0" encoding="utf-8"?>
<!-- Plain HTML view of an FA(1), FA(2) or FA(3) invoice. Elements are matched by local-name(), so every
     FA namespace works. English labels; pl.xsl and de.xsl import this file and redefine the labels. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="yes"/>
  <xsl:variable name="lInvoice">Invoice</xsl:variable>
  <xsl:variable name="lType">Invoice type</xsl:variable>
  <xsl:variable name="lIssueDate">Issue date</xsl:variable>
  <xsl:variable name="lPlace">Place of issue</xsl:variable>
  <xsl:variable name="lSaleDate">Date of sale</xsl:variable>
  <xsl:variable name="lSeller">Seller</xsl:variable>
  <xsl:variable name="lBuyer">Buyer</xsl:variable>
  <xsl:variable name="lThird">Third party</xsl:variable>
  <xsl:variable name="lVatId">VAT ID</xsl:variable>
  <xsl:variable name="lAddress">Address</xsl:variable>
  <xsl:variable name="lNo">No.</xsl:variable>
  <xsl:variable name="lName">Name</xsl:variable>
  <xsl:variable name="lUnit">Unit</xsl:variable>
  <xsl:variable name="lQty">Quantity</xsl:variable>
  <xsl:variable name="lPrice">Unit price</xsl:variable>
  <xsl:variable name="lValue">Value</xsl:variable>
  <xsl:variable name="lRate">VAT rate</xsl:variable>
  <xsl:variable name="lNet">Net total</xsl:variable>
  <xsl:variable name="lVat">VAT total</xsl:variable>
  <xsl:variable name="lGross">Amount due</xsl:variable>
  <xsl:variable name="lDue">Payment due</xsl:variable>
  <xsl:variable name="lAccount">Bank account</xsl:variable>

  <xsl:template match="/">
    <xsl:variable name="fa" select="/*/*[local-name()='Fa']"/>
    <xsl:variable name="cur" select="$fa/*[local-name()='KodWaluty']"/>
    <html>
      <head>
        <title><xsl:value-of select="concat($lInvoice, ' ', $fa/*[local-name()='P_2'])"/></title>
        <style>body{font-family:sans-serif;font-size:13px}table{border-collapse:collapse;width:100%}td,th{border:1px solid #999;padding:3px 6px}.n{text-align:right}.p{display:inline-block;vertical-align:top;width:48%}</style>
      </head>
      <body>
        <h2><xsl:value-of select="concat($lInvoice, ' ', $fa/*[local-name()='P_2'])"/></h2>
        <p>
          <xsl:call-template name="field"><xsl:with-param name="label" select="$lType"/><xsl:with-param name="value" select="$fa/*[local-name()='RodzajFaktury']"/></xsl:call-template>
          <xsl:call-template name="field"><xsl:with-param name="label" select="$lIssueDate"/><xsl:with-param name="value" select="$fa/*[local-name()='P_1']"/></xsl:call-template>
          <xsl:call-template name="field"><xsl:with-param name="label" select="$lPlace"/><xsl:with-param name="value" select="$fa/*[local-name()='P_1M']"/></xsl:call-template>
          <xsl:call-template name="field"><xsl:with-param name="label" select="$lSaleDate"/><xsl:with-param name="value" select="$fa/*[local-name()='P_6']"/></xsl:call-template>
        </p>
        <xsl:for-each select="/*/*[local-name()='Podmiot1']">
          <div class="p"><h3><xsl:value-of select="$lSeller"/></h3><xsl:call-template name="party"/></div>
        </xsl:for-each>
        <xsl:for-each select="/*/*[local-name()='Podmiot2']">
          <div class="p"><h3><xsl:value-of select="$lBuyer"/></h3><xsl:call-template name="party"/></div>
        </xsl:for-each>
        <xsl:for-each select="/*/*[local-name()='Podmiot3']">
          <div class="p"><h3><xsl:value-of select="$lThird"/></h3><xsl:call-template name="party"/></div>
        </xsl:for-each>
        <table>
          <tr><th><xsl:value-of select="$lNo"/></th><th><xsl:value-of select="$lName"/></th><th><xsl:value-of select="$lUnit"/></th><th><xsl:value-of select="$lQty"/></th><th><xsl:value-of select="$lPrice"/></th><th><xsl:value-of select="$lValue"/></th><th><xsl:value-of select="$lRate"/></th></tr>
          <xsl:for-each select="$fa//*[local-name()='FaWiersz']">
            <tr>
              <td><xsl:value-of select="*[local-name()='NrWierszaFa']"/></td>
              <td><xsl:value-of select="*[local-name()='P_7']"/></td>
              <td><xsl:value-of select="*[local-name()='P_8A']"/></td>
              <td class="n"><xsl:value-of select="*[local-name()='P_8B']"/></td>
              <td class="n"><xsl:value-of select="*[local-name()='P_9A' or local-name()='P_9B']"/></td>
              <td class="n"><xsl:value-of select="*[local-name()='P_11' or local-name()='P_11A']"/></td>
              <td><xsl:value-of select="*[local-name()='P_12']"/></td>
            </tr>
          </xsl:for-each>
        </table>
        <table style="width:auto;margin-top:8px">
          <tr><td><xsl:value-of select="$lNet"/></td><td class="n"><xsl:value-of select="format-number(sum($fa/*[starts-with(local-name(),'P_13_')]), '0.00')"/></td></tr>
          <tr><td><xsl:value-of select="$lVat"/></td><td class="n"><xsl:value-of select="format-number(sum($fa/*[starts-with(local-name(),'P_14_') and substring(local-name(), string-length(local-name())) != 'W']), '0.00')"/></td></tr>
          <tr><th><xsl:value-of select="$lGross"/></th><th class="n"><xsl:value-of select="concat($fa/*[local-name()='P_15'], ' ', $cur)"/></th></tr>
        </table>
        <p>
          <xsl:for-each select="$fa//*[local-name()='TerminPlatnosci']/*[local-name()='Termin']">
            <xsl:call-template name="field"><xsl:with-param name="label" select="$lDue"/><xsl:with-param name="value" select="."/></xsl:call-template>
          </xsl:for-each>
          <xsl:for-each select="$fa//*[local-name()='NrRB' or local-name()='NrRBPL' or local-name()='NrRBZagr']">
            <xsl:call-template name="field"><xsl:with-param name="label" select="$lAccount"/><xsl:with-param name="value" select="."/></xsl:call-template>
          </xsl:for-each>
        </p>
      </body>
    </html>
  </xsl:template>

  <!-- Name, tax identifiers and address of the Podmiot in context. -->
  <xsl:template name="party">
    <xsl:variable name="id" select="*[local-name()='DaneIdentyfikacyjne']"/>
    <b><xsl:value-of select="normalize-space(concat($id/*[local-name()='Nazwa'], $id/*[local-name()='PelnaNazwa'], ' ', $id/*[local-name()='ImiePierwsze'], ' ', $id/*[local-name()='Nazwisko']))"/></b><br/>
    <xsl:call-template name="field"><xsl:with-param name="label" select="$lVatId"/><xsl:with-param name="value" select="normalize-space(concat($id/*[local-name()='NIP'], ' ', $id/*[local-name()='KodUE'], $id/*[local-name()='NrVatUE'], ' ', $id/*[local-name()='NrID']))"/></xsl:call-template>
    <xsl:value-of select="$lAddress"/>:
    <xsl:for-each select="*[local-name()='Adres']//*[not(*)]">
      <xsl:value-of select="."/><xsl:if test="position() != last()">, </xsl:if>
    </xsl:for-each>
  </xsl:template>

  <xsl:template name="field">
    <xsl:param name="label"/>
    <xsl:param name="value"/>
    <xsl:if test="string($value) != ''"><xsl:value-of select="concat($label, ': ', $value)"/><br/></xsl:if>
  </xsl:template>
</xsl:stylesheet>
