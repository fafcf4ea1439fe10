function setDivHeight() {
    var div = $('#ocDiv');
    div.height($(window).height() - div.offset().top - 10);
}

//the popup header shows its title only when the page stands alone in its window
function HidePopUpHeader(title) {
    $('#spnPopupTitle').text(title);
    if (window.parent == window)
        $('#divPopupHdr').show();
}
