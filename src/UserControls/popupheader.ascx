<%@ Control Language="C#" %>
<div class="popupHdr txtbd"><span id="spnPopupTitle"></span></div>
