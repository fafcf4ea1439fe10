// Stand-in for the trading server: answers the Ex Book download request with the book it computes from the orders
// in the file named on its command line, one a line: security id, instrument, ticker, exchange, side (B or S),
// quantity, price, broker, member, account.
const fs = require('fs');
const { WebSocketServer } = require('ws');
const DOWNLOADREQUEST = 2010, DOWNLOADRESPONSE = 2011; // src/JS/Constants.js

// field ids as Beans.Fields numbers them
function exBook() {
    const securities = new Map();
    for (const line of fs.readFileSync(process.argv[2], 'utf8').split('\n').filter(l => l.trim())) {
        const [id, instrument, ticker, exchange, side, qty, price, broker, member, account] = line.split(',');
        if (!securities.has(id)) securities.set(id, { fields: { 12: id, 13: instrument, 14: ticker, 15: exchange }, B: [], S: [] });
        securities.get(id)[side].push({ qty, price, broker, member, account });
    }
    const rows = [];
    for (const { fields, B, S } of securities.values()) {
        B.sort((a, b) => b.price - a.price);
        S.sort((a, b) => a.price - b.price);
        for (const orders of [B, S])
            orders.forEach((o, i) => o.pos = i && orders[i - 1].price == o.price ? orders[i - 1].pos + 1 : 1);
        for (let i = 0; i < Math.max(B.length, S.length); i++) {
            const b = B[i], s = S[i];
            rows.push({ ...fields,
                ...b && { 1: b.qty, 2: b.pos, 3: b.broker, 4: b.member, 5: b.account, 6: b.price },
                ...s && { 7: s.price, 8: s.qty, 9: s.pos, 10: s.broker, 11: s.member } });
        }
    }
    return rows;
}

new WebSocketServer({ host: '127.0.0.1', port: process.env.TRADING_PORT || 8090 }).on('connection', ws =>
    ws.on('message', data => {
        if (JSON.parse(data).code == DOWNLOADREQUEST)
            ws.send(JSON.stringify({ code: DOWNLOADRESPONSE, body: JSON.stringify(exBook()) }));
    }));
