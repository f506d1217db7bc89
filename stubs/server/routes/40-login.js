// The game-server login (FacebookLoginController): on.asp answers that the server is up;
// inicial.asp signs a Facebook player in to their account, takes the device's coins when newer and
// answers the account's coins, unlocked count, scores and friends' accounts; atualiza.asp keeps the
// better scores the device sends. Signatures (Seg, seg) are the lowercase hex MD5 of the values
// joined by "-", as PrefsStore.textoSegurancaC on the client. Accounts live in SERVER_DATA/login.json.
// The song menu's coin sync (menuMus CoinSyncer) posts to S(448285) + "salvarScoreJump": email is the
// account id the login keeps (442980), pass its Facebook id (448248), moeda the coins, moedaAt their
// counter, chavePost the MD5 of the four joined by "11471"; it answers the account's "moeda&moedaAt".
'use strict';
const fs = require('fs');
const path = require('path');
const crypto = require('crypto');

module.exports = (ctx) => {
  const file = path.join(ctx.data, 'login.json');
  const load = () => (fs.existsSync(file) ? JSON.parse(fs.readFileSync(file, 'utf8')) : { next: 1, accounts: {} });
  const save = (db) => fs.writeFileSync(file, JSON.stringify(db));
  const md5 = (...parts) => crypto.createHash('md5').update(parts.join('-'), 'utf8').digest('hex');
  const signed = (f, sig, ...parts) => String(f[sig] || '').toLowerCase() === md5(...parts);
  const int = (v) => parseInt(v, 10) || 0;
  // The device's coins are kept when their counter is newer, or the same with more coins.
  const takeCoins = (acc, f) => {
    if (int(f.moedaAt) > acc.moedaAt || (int(f.moedaAt) === acc.moedaAt && int(f.moeda) > acc.moeda)) {
      acc.moeda = int(f.moeda);
      acc.moedaAt = int(f.moedaAt);
    }
  };
  // Scores as the client reads them: "track-a-b-c" joined by "/", "0" when there are none.
  const scores = (acc) => Object.keys(acc.pts).map((t) => [t, ...acc.pts[t]].join('-')).join('/') || '0';

  ctx.route('/mobile/asp/on.asp', (req, res) => ctx.send(res, 'ok'));

  ctx.route('/mobile/asp/v2/inicial.asp', (req, res) => {
    const f = req.fields;
    if (!signed(f, 'Seg', f.idRede, f.email, f.idGFAtual, f.musLib, f.moeda, f.moedaAt)) return ctx.fail(res, 403, 'bad signature');
    const db = load();
    let acc = Object.values(db.accounts).find((a) => a.rede === f.rede && a.idRede === f.idRede);
    if (!acc) {
      acc = { id: db.next++, rede: f.rede, idRede: f.idRede, musLib: 0, moeda: 0, moedaAt: 0, pts: {}, det: [], dataS: '0' };
      db.accounts[acc.id] = acc;
    }
    acc.nome = f.nome;
    acc.email = f.email;
    // The account the device's data belong to; a device without one joins this player's.
    const dev = db.accounts[int(f.idGFAtual)] || acc;
    takeCoins(dev, f);
    dev.musLib = Math.max(dev.musLib, int(f.musLib));
    // Friends: the Facebook ids sent, answered as "fbId-accountId" of those who have an account.
    let friendsGF = '1';
    if (f.friends !== '1') {
      const ids = String(f.friends || '').split(',');
      friendsGF = Object.values(db.accounts).filter((a) => a.rede === f.rede && ids.includes(a.idRede))
        .map((a) => a.idRede + '-' + a.id).join('/') || '0';
    }
    save(db);
    const ptsGF = scores(acc);
    const ptsGFd = scores(dev);
    ctx.send(res, JSON.stringify({
      id: acc.id, musLib: acc.musLib, ptsGF, ptsGFd, idGFAtual: dev.id,
      // 1: nothing changed since the device's last sync (dataA), the score sync is skipped.
      dataI: dev === acc && f.dataA === acc.dataS ? 1 : 0,
      friendsGF, seg: md5(acc.id, acc.musLib, ptsGF, ptsGFd, dev.id, acc.moeda), dataS: acc.dataS,
      moeda: acc.moeda, moedaAt: acc.moedaAt,
    }), 'application/json');
  });

  ctx.route('/448285salvarScoreJump', (req, res) => {
    const f = req.fields;
    const key = crypto.createHash('md5').update([f.email, f.pass, f.moeda, f.moedaAt].join('11471'), 'utf8').digest('hex');
    if (String(f.chavePost || '').toLowerCase() !== key) return ctx.fail(res, 403, 'bad signature');
    const db = load();
    const acc = db.accounts[int(f.email)];
    if (!acc || acc.idRede !== f.pass) return ctx.fail(res, 404, 'no account');
    takeCoins(acc, f);
    save(db);
    ctx.send(res, acc.moeda + '&' + acc.moedaAt);
  });

  ctx.route('/mobile/asp/v2/atualiza.asp', (req, res) => {
    const f = req.fields;
    if (!signed(f, 'Seg', f.idGFAtual, f.ptsApar, f.ptsInsere)) return ctx.fail(res, 403, 'bad signature');
    const db = load();
    const acc = db.accounts[int(f.idGFAtual)];
    if (!acc) return ctx.fail(res, 404, 'no account');
    // ptsApar is "new//raised", each "0" or "track-a-b-c" joined by "/"; the better score stays.
    for (const list of String(f.ptsApar).split('//')) {
      if (list === '0' || list === '') continue;
      for (const entry of list.split('/')) {
        const [t, ...p] = entry.split('-');
        const old = acc.pts[t] || [0, 0, 0];
        acc.pts[t] = old.map((v, i) => Math.max(v, int(p[i])));
      }
    }
    // Detail records of the new scores, joined by "//".
    if (f.ptsInsere && f.ptsInsere !== '0') acc.det.push(...f.ptsInsere.split('//'));
    acc.dataS = String(int(acc.dataS) + 1);
    save(db);
    ctx.send(res, acc.dataS);
  });
};
