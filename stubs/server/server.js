// Stand-in for the game's server (catalogue, track files, scores and rankings, login, multiplayer
// rooms). The game builds its request paths, form fields and socket events from hidden-string ids,
// which here are the ids' digits; each module in routes/ answers one part of them.
// Start: node stubs/server/server.js (PORT setting, default 5080; 0 picks a free port).
'use strict';
const http = require('http');
const fs = require('fs');
const path = require('path');
const { Server } = require('socket.io');

const routes = [];
const ctx = {
  dir: __dirname,
  // Posted scores, accounts and other run-time data (SERVER_DATA setting, default data/ here).
  data: process.env.SERVER_DATA || path.join(__dirname, 'data'),
  // route(test, handler): test is a path string, a RegExp or a function(path, req); handler(req, res, ctx).
  route(test, handler) { routes.push({ test, handler }); },
  send(res, body, type) {
    res.writeHead(200, { 'Content-Type': type || 'text/plain; charset=utf-8' });
    res.end(body);
  },
  fail(res, code, text) { res.writeHead(code, { 'Content-Type': 'text/plain' }); res.end(text || String(code)); },
  // The form fields of a POST (application/x-www-form-urlencoded) or the query of a GET.
  fields(req) { return req.fields; },
};

const server = http.createServer((req, res) => {
  const chunks = [];
  req.on('data', (c) => chunks.push(c));
  req.on('end', () => {
    const url = new URL(req.url, 'http://localhost');
    req.body = Buffer.concat(chunks);
    req.path = decodeURIComponent(url.pathname);
    req.fields = Object.fromEntries(new URLSearchParams(req.method === 'POST' ? req.body.toString('utf8') : url.search));
    for (const r of routes) {
      const t = r.test;
      const m = typeof t === 'string' ? (req.path === t ? [req.path] : null)
        : t instanceof RegExp ? t.exec(req.path) : (t(req.path, req) ? [req.path] : null);
      if (m) {
        req.match = m;
        try { return r.handler(req, res, ctx); } catch (e) { console.error(e); return ctx.fail(res, 500, String(e)); }
      }
    }
    console.log('[server] no route for ' + req.method + ' ' + req.path);
    ctx.fail(res, 404, 'not found');
  });
});
ctx.io = new Server(server, { cors: { origin: '*' } });

fs.mkdirSync(ctx.data, { recursive: true });
for (const f of fs.readdirSync(path.join(__dirname, 'routes')).filter((f) => f.endsWith('.js')).sort()) {
  require(path.join(__dirname, 'routes', f))(ctx);
}

const port = process.env.PORT === undefined ? 5080 : Number(process.env.PORT);
server.listen(port, '127.0.0.1', () => {
  console.log('[server] listening on http://127.0.0.1:' + server.address().port);
});
