// The terminal's online connection: a message received is triggered on the .subscriber elements as its code's event.
var OnlineSocket = new WebSocket(C_V_TRADING_SERVER_URL);
var OnlineOpen = new Promise(function (resolve) { OnlineSocket.onopen = resolve; });
OnlineSocket.onmessage = function (e) {
    var message = JSON.parse(e.data);
    $(function () { $('.subscriber').trigger(message.code.toString(), [message.body]); });
};

function SendOnlineMessage(code, body) {
    OnlineOpen.then(function () { OnlineSocket.send(JSON.stringify({ code: code, body: body })); });
}
