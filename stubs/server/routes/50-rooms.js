// The multiplayer rooms over socket.io (ctx.io), as socket.cs and multiplayer.cs build and read them:
// events, keys, commands and codes are the ids' digits. The client sends its commands as one text made of
// fragments (ids) around the values; the reply payloads are objects with string values.
// Login (checks the auth hash: MD5 of S(402262)+tag+playerId+S(402257)), room search (rooms of two),
// join with the roster, chat, ready, the vote between four tracks, the round start once every player's
// track is ready, in the round: load wait, the player list, live scores, the final ranking; back to the
// room, leave.
'use strict';
const fs = require('fs');
const path = require('path');
const crypto = require('crypto');

const EV = { msg: '112578', room: '402250', chat: '402247', play: '449259', played: '442947', fs: '402268' };
const K = {
  kind: '442603', result: '442426', list: '36678', type: '36678', state: '443251', sub: '7497', remaining: '442509',
  total: '442506', track: '447623', slot: '398702', uid: '442998', points: '442893', name: '4800', rounds: '398711',
  wins: '398593', from: '41516', fromName: '397924', text: '397927', secs: '397923', flag: '397945', votes: '100942',
  title: '398126', subtitle: '456239', trackId: '443053',
};
const C = {
  login: '397584', game: '442598', search: '397705', found: '398663', join: '443257', ok: '33487', bad: '41000',
  ready: '46560', vote: '41000', noVote: '23034', trackReady: '41002', start: '40996', back: '40996', timeout: '40998',
  loadWait: '41888', resultsWait: '41894', loading: '40992', system: '454228', logout: '402284',
};
// The client's command texts: fragment ids around the values.
const FORMS = {
  login: ['402190' + C.login + '402234', '402373', '402394', '402413', '402402', '402238'],
  game: ['402190' + C.game + '402421', '402312', '101361'],
  room: ['402190', '402182', '402198', '402222', '402214', '402238'],
  played: ['402306', '402331', '402348', '101361'],
};
function parse(text, form) {
  const re = new RegExp('^' + form.join('(.*?)') + '$');
  const m = re.exec(String(text));
  return m ? m.slice(1) : null;
}
// Tracks 1, 10, 31 and 53 ship with the game; the catalogue's tracks are served by the catalogue module.
function options(ctx) {
  let rows = [];
  try { rows = JSON.parse(fs.readFileSync(path.join(ctx.dir, 'files', 'catalogue.json'), 'utf8')); } catch (e) { rows = []; }
  const list = rows.map((r) => ({ [K.title]: r['22249'], [K.subtitle]: r['438240'], [K.trackId]: String(r['23034']) }));
  for (const id of ['1', '10', '31', '53']) list.push({ [K.title]: 'Track ' + id, [K.subtitle]: '', [K.trackId]: id });
  return list.slice(0, 4);
}

module.exports = (ctx) => {
  const rooms = new Map();
  let roomCount = 0;

  const roster = (room) => ({
    [K.kind]: C.join, [K.state]: String(room.state),
    [K.list]: room.players.map((p) => ({
      [K.slot]: String(p.slot), status: String(p.status), [K.uid]: p.uid, [K.points]: String(p.points),
      [K.name]: p.name, [K.rounds]: String(p.rounds), [K.wins]: String(p.wins),
    })),
  });
  const toRoom = (room, event, payload) => room.players.forEach((p) => p.socket.emit(event, payload));
  const gameMsg = (type, extra) => Object.assign({ [K.kind]: C.game, [K.type]: type }, extra);
  const inRound = (room) => room.players.filter((p) => p.status >= 2);

  function leave(p) {
    const room = p.room;
    if (!room) return;
    room.players = room.players.filter((q) => q !== p);
    p.room = null;
    if (room.players.length === 0) { rooms.delete(room.name); return; }
    if (room.players.length < 2 && room.state !== 4) { room.state = 0; room.players.forEach((q) => { q.status = 0; }); }
    toRoom(room, EV.room, roster(room));
    checkRoom(room);
  }

  // Moves the room on when every player in it has reached the next step.
  function checkRoom(room) {
    const ps = inRound(room);
    if (room.state === 0 && room.players.length >= 2 && room.players.every((p) => p.status === 1)) {
      room.state = 2;
      room.votes = new Map();
      room.options = options(ctx);
      room.players.forEach((p) => { p.status = 2; });
      toRoom(room, EV.room, roster(room));
      toRoom(room, EV.msg, gameMsg(C.vote, { [K.track]: room.options }));
    } else if (room.state === 2 && ps.every((p) => room.votes.has(p))) {
      const counts = new Map();
      for (const v of room.votes.values()) if (v !== C.noVote) counts.set(v, (counts.get(v) || 0) + 1);
      let track = room.options[0][K.trackId];
      let best = 0;
      for (const [id, n] of counts) if (n > best) { best = n; track = id; }
      room.state = 3;
      room.track = track;
      toRoom(room, EV.msg, gameMsg(C.trackReady, { [K.sub]: C.ok, [K.remaining]: String(ps.length), [K.track]: track }));
    } else if (room.state === 3 && ps.every((p) => p.status === 3)) {
      room.state = 4;
      ps.forEach((p) => { p.loaded = false; p.score = 0; p.final = null; });
      ps.forEach((p) => p.socket.emit(EV.msg, gameMsg(C.start)));
    } else if (room.state === 4 && ps.every((p) => p.final !== null)) {
      room.state = 0;
      const best = Math.max(...ps.map((p) => p.final));
      ps.forEach((p) => { p.rounds++; if (p.final === best) p.wins++; });
    }
  }

  ctx.io.on('connection', (socket) => {
    const p = { socket, room: null, slot: 0, status: 0, points: 0, rounds: 0, wins: 0, name: '', uid: '' };

    socket.on('status', () => socket.emit('status', C.ready));

    socket.on(EV.msg, (text) => {
      const room = p.room;
      if (text === C.logout) return leave(p);
      const login = parse(text, FORMS.login);
      if (login) {
        const [name, uid, id, hash, tag] = login;
        const good = crypto.createHash('md5').update('402262' + tag + id + '402257').digest('hex') === hash;
        p.name = name; p.uid = uid;
        return socket.emit(EV.msg, { [K.kind]: C.login, [K.result]: good ? C.ok : C.bad });
      }
      const cmd = parse(text, FORMS.game);
      if (!cmd || !room) return;
      const [type, value] = cmd;
      if (type === C.ready && room.state === 0) p.status = 1;
      else if (type === C.vote && room.state === 2 && p.status === 2) {
        room.votes.set(p, value);
        const counts = room.options.map((o) => [...room.votes.values()].filter((v) => v === o[K.trackId]).length);
        counts.push([...room.votes.values()].filter((v) => v === C.noVote).length);
        toRoom(room, EV.chat, { [K.from]: C.system, [K.fromName]: p.name, [K.text]: { [K.type]: C.vote, [K.votes]: counts.map(String) } });
      } else if (type === C.trackReady && room.state === 3 && p.status === 2) {
        p.status = 3;
        const ps = inRound(room);
        const left = ps.filter((q) => q.status !== 3).length;
        toRoom(room, EV.msg, gameMsg(C.trackReady, { [K.sub]: C.ready, [K.remaining]: String(left), [K.total]: String(ps.length) }));
      } else if (type === C.timeout || type === C.loadWait || type === C.ok) {
        if (p.status >= 2 && room.state === 4 && p.final === null) p.final = 0;
        else if (p.status >= 2 && room.state !== 4) p.status = 0;
      } else if (type === C.back || type === C.resultsWait) {
        if (room.state === 4 && p.final === null) p.final = 0;
        p.status = 0;
        toRoom(room, EV.room, roster(room));
      }
      if (type === C.ready) toRoom(room, EV.room, roster(room));
      checkRoom(room);
    });

    socket.on(EV.room, (text) => {
      const cmd = parse(text, FORMS.room);
      if (!cmd) return;
      const [kind, roomName, , difficulty, flag] = cmd;
      if (kind === C.search) {
        const key = difficulty + '/' + flag;
        let room = [...rooms.values()].find((r) => r.key === key && r.state === 0 && r.players.length < 2);
        if (!room) {
          room = { name: 'room' + ++roomCount, key, state: 0, players: [] };
          rooms.set(room.name, room);
        }
        return socket.emit(EV.room, { [K.kind]: C.found, [K.result]: C.ok, [K.list]: [room.name] });
      }
      if (kind === C.join) {
        const room = rooms.get(roomName);
        if (!room) return;
        if (p.room !== room) {
          leave(p);
          const used = room.players.map((q) => q.slot);
          p.slot = [...Array(10).keys()].map((i) => i + 1).find((s) => !used.includes(s));
          p.status = 0;
          p.room = room;
          room.players.push(p);
        }
        toRoom(room, EV.room, roster(room));
      }
    });

    socket.on(EV.chat, (text) => {
      if (p.room) toRoom(p.room, EV.chat, { [K.from]: String(p.slot), [K.fromName]: p.name, [K.text]: String(text) });
    });

    // In the round: "GOUNLIMITED" once the player's game scene waits for the others, then live scores.
    socket.on(EV.play, (text) => {
      const room = p.room;
      if (!room || room.state !== 4 || p.status < 2) return;
      const ps = inRound(room);
      if (text === 'GOUNLIMITED') {
        p.loaded = true;
        const waiting = ps.filter((q) => !q.loaded).length;
        toRoom(room, EV.msg, gameMsg(C.loading, { [K.sub]: C.ready, [K.remaining]: String(waiting), [K.total]: String(ps.length) }));
        if (waiting === 0) {
          const list = ps.map((q) => q.uid + ';' + q.slot).join('|');
          ps.forEach((q) => { q.socket.emit(EV.fs, list); q.socket.emit(EV.msg, gameMsg(C.loadWait)); });
        }
        return;
      }
      if (!/^\d+$/.test(String(text))) return;
      p.score = Number(text);
      toRoom(room, EV.play, ps.map((q) => q.slot + ';' + q.score).join('|'));
    });

    socket.on(EV.played, (text) => {
      const v = parse(text, FORMS.played);
      const room = p.room;
      if (!v || !room || room.state !== 4) return;
      p.final = Number(v[0]) || 0;
      p.points += p.final;
      toRoom(room, EV.played, [p.slot, p.final, v[1], v[2], p.uid, p.name].join(';'));
      checkRoom(room);
    });

    socket.on('disconnect', () => leave(p));
  });
};
