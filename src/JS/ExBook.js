function SendExBookRequest() {
    SendOnlineMessage(C_V_MSGCODES_EXPL_DOWNLOADREQUEST, '');
}

//one row a record, cloned from the hidden template row; each value in the column whose header id is its field id
function ParseExBookResponse(strResponse) {
    var headers = $('#ocDiv th'), template = $('#ocDiv tr').eq(1);
    template.nextAll().remove();
    $.each(JSON.parse(strResponse), function (i, record) {
        var row = template.clone().show().appendTo(template.parent());
        headers.each(function (j) {
            row.children().eq(j).text(record[this.id] ?? '').css('display', this.style.display);
        });
    });
}
