<?xml version="1.0" encoding="utf-8"?>
<!-- invoice.xsl with German labels. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:import href="invoice.xsl"/>
  <xsl:variable name="lInvoice">Rechnung</xsl:variable>
  <xsl:variable name="lType">Rechnungsart</xsl:variable>
  <xsl:variable name="lIssueDate">Ausstellungsdatum</xsl:variable>
  <xsl:variable name="lPlace">Ausstellungsort</xsl:variable>
  <xsl:variable name="lSaleDate">Verkaufsdatum</xsl:variable>
  <xsl:variable name="lSeller">Verkäufer</xsl:variable>
  <xsl:variable name="lBuyer">Käufer</xsl:variable>
  <xsl:variable name="lThird">Drittpartei</xsl:variable>
  <xsl:variable name="lVatId">USt-IdNr.</xsl:variable>
  <xsl:variable name="lAddress">Adresse</xsl:variable>
  <xsl:variable name="lNo">Nr.</xsl:variable>
  <xsl:variable name="lName">Bezeichnung</xsl:variable>
  <xsl:variable name="lUnit">Einheit</xsl:variable>
  <xsl:variable name="lQty">Menge</xsl:variable>
  <xsl:variable name="lPrice">Einzelpreis</xsl:variable>
  <xsl:variable name="lValue">Wert</xsl:variable>
  <xsl:variable name="lRate">MwSt-Satz</xsl:variable>
  <xsl:variable name="lNet">Summe netto</xsl:variable>
  <xsl:variable name="lVat">Summe MwSt</xsl:variable>
  <xsl:variable name="lGross">Zahlbetrag</xsl:variable>
  <xsl:variable name="lDue">Zahlungsfrist</xsl:variable>
  <xsl:variable name="lAccount">Bankkonto</xsl:variable>
</xsl:stylesheet>
