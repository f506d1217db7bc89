// Score posts and rankings (base = S(448285)). GameController.Coroutines.cs at a song's end, and the song
// menu's rank panel, post:
//   <base>443113 a record: 442980 user id, 442998 player (pref 448248), 442893 score, 447623 track,
//     442889 difficulty, 442885 session, the play's numbers, 443117 = MD5 of user, player, score, track,
//     difficulty and session joined by "11471"; answers the record's number (the game sends it back next
//     time as 443102);
//   <base>443746 the track's ranking: 443053 track, 442889 difficulty, 41516 user id and, when a score
//     comes with it, 443755 score and 443117 = MD5 of user, score, track and difficulty joined by
//     "11471"; answers rows "name 11471 player 11471 score" joined by "38246", best first;
//   <base>443064 the friends' ranking: 443053 track, 443046 user ids joined by ",", 442889 difficulty (the
//     menu sends it; without it, each friend's best on any difficulty); rows "user 11471 score";
//   <base>443682 the difficulty's overall ranking: 442889 difficulty, 442980 user id; rows as 443746's with
//     each player's scores over all tracks added up.
// Scores live in SERVER_DATA/scores.json; names come from the login's accounts (login.json) when known.
'use strict';
const fs = require('fs');
const path = require('path');
const crypto = require('crypto');

const FIELD = '11471';
const ROW = '38246';

module.exports = (ctx) => {
  const file = path.join(ctx.data, 'scores.json');
  const load = () => (fs.existsSync(file) ? JSON.parse(fs.readFileSync(file, 'utf8')) : { records: [], best: {} });
  const save = (db) => fs.writeFileSync(file, JSON.stringify(db));
  const md5 = (...parts) => crypto.createHash('md5').update(parts.join(FIELD), 'utf8').digest('hex');
  const int = (v) => parseInt(v, 10) || 0;
  const nameOf = (user, player) => {
    const login = path.join(ctx.data, 'login.json');
    const acc = fs.existsSync(login) ? JSON.parse(fs.readFileSync(login, 'utf8')).accounts[user] : null;
    return (acc && acc.nome) || player || String(user);
  };
  const keep = (db, track, diff, user, score, player) => {
    const key = [track, diff, user].join('|');
    const old = db.best[key] || { track, diff, user, score: 0, player: '' };
    if (player) old.player = player;
    old.score = Math.max(old.score, score);
    db.best[key] = old;
  };
  const rows = (list) => list.sort((a, b) => b.score - a.score).slice(0, 50)
    .map((b) => [nameOf(b.user, b.player), b.player || b.user, b.score].join(FIELD)).join(ROW);

  ctx.route('/448285443113', (req, res) => {
    const f = req.fields;
    if (f['443117'] !== md5(f['442980'], f['442998'], f['442893'], f['447623'], f['442889'], f['442885'])) return ctx.fail(res, 403, 'bad signature');
    const db = load();
    db.records.push(f);
    keep(db, f['447623'], f['442889'], int(f['442980']), int(f['442893']), f['442998']);
    save(db);
    ctx.send(res, String(db.records.length));
  });

  ctx.route('/448285443746', (req, res) => {
    const f = req.fields;
    const db = load();
    if (f['443755'] !== undefined) {
      if (f['443117'] !== md5(f['41516'], f['443755'], f['443053'], f['442889'])) return ctx.fail(res, 403, 'bad signature');
      keep(db, f['443053'], f['442889'], int(f['41516']), int(f['443755']));
      save(db);
    }
    ctx.send(res, rows(Object.values(db.best).filter((b) => b.track === f['443053'] && b.diff === f['442889'])));
  });

  ctx.route('/448285443064', (req, res) => {
    const f = req.fields;
    const ids = String(f['443046'] || '').split(',').map(int);
    const best = {};
    for (const b of Object.values(load().best)) {
      if (b.track !== f['443053'] || !ids.includes(b.user) || (f['442889'] !== undefined && b.diff !== f['442889'])) continue;
      best[b.user] = Math.max(best[b.user] || 0, b.score);
    }
    ctx.send(res, Object.keys(best).sort((a, b) => best[b] - best[a]).map((u) => u + FIELD + best[u]).join(ROW));
  });

  ctx.route('/448285443682', (req, res) => {
    const f = req.fields;
    const total = {};
    for (const b of Object.values(load().best)) {
      if (b.diff !== f['442889']) continue;
      const t = total[b.user] || (total[b.user] = { user: b.user, player: b.player, score: 0 });
      t.score += b.score;
      if (b.player) t.player = b.player;
    }
    ctx.send(res, rows(Object.values(total)));
  });
};
