// Message codes of the terminal's online connection (stubs/trading-server.js answers them).
var C_V_MSGCODES_EXPL_DOWNLOADREQUEST = 2010;
var C_V_MSGCODES_EXPL_DOWNLOADRESPONSE = 2011;
