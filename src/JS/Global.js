// The trading server: the page's own host, on the port of the stand-in (stubs/trading-server.js).
var C_V_TRADING_SERVER_URL = 'ws://' + location.hostname + ':8090';
