<%@ Page Title="" Language="C#" AutoEventWireup="true" CodeFile="ExBook.aspx.cs" Inherits="ExBook" %>
<%@ Register src="~/UserControls/popupheader.ascx" tagname="popupheader" tagprefix="uc1" %>
<%@ Register src="~/UserControls/FTReportGridUC.ascx" tagname="FTReportGridUC" tagprefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <link href=<%=FT.BasePage.CSSFolder %>styles.css rel="stylesheet" type="text/css" />
    <script type="text/javascript" language="javascript" src="<%=FT.BasePage.JSFolder %>jquery.js"></script>
    <script type="text/javascript" language="javascript" src="<%=FT.BasePage.JSFolder %>jquery.simplemodal.js"></script>
    <script language="javascript" type="text/javascript" src="<%=FT.BasePage.JSFolder %>Constants.js"></script>
    <script language="javascript" type="text/javascript" src="<%=FT.BasePage.JSFolder %>Global.js"></script>
    <script language="javascript" type="text/javascript" src="<%=FT.BasePage.JSFolder %>Function.js"></script>
    <script language="javascript" type="text/javascript" src="<%=FT.BasePage.JSFolder %>ExBook.js"></script>
    <script language="javascript" type="text/javascript" src="<%=FT.BasePage.JSFolder %>OnlineMessage.js"></script>
    <script language="javascript" type="text/javascript" src="<%=FT.BasePage.JSFolder %>registrationJS.js"></script>
    
    <script type="text/javascript">
        $(document).ready(function () {
            $('#<%=ocDiv.ClientID %>').bind(C_V_MSGCODES_EXPL_DOWNLOADRESPONSE.toString(), function (e, strResponse) {
                ParseExBookResponse(strResponse);
            });
            setDivHeight();
        });
    </script>
</head>
<body onload="HidePopUpHeader('<%=ResourceManager.GetCultureSpecificNames("Ex Book")%>');">
    <form id="frmExBook" runat="server">
        <div id="divResize">
            <div id="wrapperPopup">
            <div class="mL2 mR2">
            <div id="divPopupHdr" style="display:none">
                <uc1:popupheader ID="PopupHeader1" runat="server" />
                </div>
	            <div class="box pB4 pL4 pR4 pT4">
    	            <div class="userctrl">
    	                <div class="row">
                             <div id="ocDiv" runat="server" class="subscriber ocResponse" style="overflow:auto; width:900px; height:310px">
                                <uc2:FTReportGridUC ID="FTReportGridUC1" runat="server" 
                                    GridHeaderCss="grdHead txtbd" 
                                    GridRowCss="grdRows" 
                                    GridAltRowCss="grdAltRows" 
                                    GridPagerCss="grdPager txtRt txtbd" 
                                    EmptyDataText="No records found" EmptyGridCss="grdEmpty" 
                                    GridPaging="false" ColumnAlignment="left,left,left,left,left,right,left,right,right,left,left,left,left,left,left,"
                                    ColumnSize="90,90,70,100,110,110,100,80,110,120,80,0,0,0,0" 
                                    ViewControls="true" CSVReport="false" EmailReport="false" PrintReport="true" CustomPaging="false" />
                            </div>
                        </div>
                    </div>
                </div>
            </div>
        </div>
        </div>
    </form>
    
    <script type="text/javascript">
        SendExBookRequest();
    </script>
</body>
</html>
