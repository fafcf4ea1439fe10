const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { spawn } = require('child_process');
const { chromium } = require('playwright-core');

const URL = 'http://127.0.0.1:8180/Reports/ExBook.aspx';
let site;

before(async () => {
    site = spawn('bash', ['start.sh'], { detached: true, stdio: 'inherit', env: { ...process.env, PORT: 8180, FASTCGI_PORT: 9180 } });
    for (let i = 0; i < 120; i++, await new Promise(r => setTimeout(r, 1000)))
        if (await fetch(URL).then(r => r.ok, () => false)) return;
});
after(() => process.kill(-site.pid));

test('the page serves the grid header with its field ids, the hidden template row and the Print control', async () => {
    const response = await fetch(URL);
    assert.equal(response.status, 200);
    const html = await response.text();
    const headers = [...html.matchAll(/<th id="(\d+)".*?(display:none)?;">/g)].map(h => h[1] + (h[2] ? ' hidden' : ''));
    assert.equal(headers.join(), '1,2,3,4,5,6,7,8,9,10,11,12 hidden,13 hidden,14 hidden,15 hidden');
    assert.match(html, /<\/tr><tr class="grdRows" style="display:none;">/);
    assert.match(html, /HidePopUpHeader\('Ex Book'\)/);
    assert.match(html, /id="btnPrint"/);
});

test('the page shows the book the trading server computes, each value in its column', async t => {
    const browser = await chromium.launch({ executablePath: '/usr/bin/chromium', args: ['--no-sandbox', '--disable-background-networking'] });
    t.after(() => browser.close());
    const page = await browser.newPage();
    await page.goto(URL);
    await page.waitForSelector('#ocDiv tr:nth-child(6)');
    const rows = () => page.$$eval('#ocDiv tr', trs => trs.slice(1).map(tr =>
        tr.checkVisibility() && [...tr.cells].map(c => c.checkVisibility() ? c.textContent : `[${c.textContent}]`).join('|')));
    assert.deepEqual(await rows(), [false,
        '200|1|Beta|M02|ACC-2|99.75|100.00|400|1|Alpha|M01|[101]|[EQ]|[ACME]|[NSE]',
        '150|2|Gamma|M03|ACC-3|99.75|100.25|300|1|Beta|M02|[101]|[EQ]|[ACME]|[NSE]',
        '500|1|Alpha|M01|ACC-1|99.50||||||[101]|[EQ]|[ACME]|[NSE]',
        '1000|1|Alpha|M01|ACC-4|44.90|45.10|1200|1|Gamma|M03|[202]|[FUT]|[ZETA]|[BSE]']);
    assert.equal(await page.innerText('#divPopupHdr:visible'), 'Ex Book');
    await page.evaluate(() => ParseExBookResponse('[{"1":"7"}]'));
    assert.equal((await rows()).length, 2);
    await page.evaluate(() => window.print = () => window.printed = true);
    await page.click('#btnPrint');
    assert.ok(await page.evaluate(() => window.printed));
});
