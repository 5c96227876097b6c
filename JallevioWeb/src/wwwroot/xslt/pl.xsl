<?xml version="1.0" encoding="utf-8"?>
<!-- invoice.xsl with Polish labels. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:import href="invoice.xsl"/>
  <xsl:variable name="lInvoice">Faktura</xsl:variable>
  <xsl:variable name="lType">Rodzaj faktury</xsl:variable>
  <xsl:variable name="lIssueDate">Data wystawienia</xsl:variable>
  <xsl:variable name="lPlace">Miejsce wystawienia</xsl:variable>
  <xsl:variable name="lSaleDate">Data sprzedaży</xsl:variable>
  <xsl:variable name="lSeller">Sprzedawca</xsl:variable>
  <xsl:variable name="lBuyer">Nabywca</xsl:variable>
  <xsl:variable name="lThird">Podmiot trzeci</xsl:variable>
  <xsl:variable name="lVatId">NIP</xsl:variable>
  <xsl:variable name="lAddress">Adres</xsl:variable>
  <xsl:variable name="lNo">Lp.</xsl:variable>
  <xsl:variable name="lName">Nazwa</xsl:variable>
  <xsl:variable name="lUnit">Miara</xsl:variable>
  <xsl:variable name="lQty">Ilość</xsl:variable>
  <xsl:variable name="lPrice">Cena jednostkowa</xsl:variable>
  <xsl:variable name="lValue">Wartość</xsl:variable>
  <xsl:variable name="lRate">Stawka VAT</xsl:variable>
  <xsl:variable name="lNet">Razem netto</xsl:variable>
  <xsl:variable name="lVat">Razem VAT</xsl:variable>
  <xsl:variable name="lGross">Do zapłaty</xsl:variable>
  <xsl:variable name="lDue">Termin płatności</xsl:variable>
  <xsl:variable name="lAccount">Rachunek bankowy</xsl:variable>
</xsl:stylesheet>
