// The catalogue and the track files. Paths are built by the game from ids (their digits here):
// musListX asks S(448285)+S(406930) for the list's version and S(448285)+S(406595) for the list file;
// the menu and multiplayer ask <base>+S(452116)+trackId+suffix for a track's files (menuMus.RoutineStates.cs
// DownloadRoutineState: charts 452147/452297/452295 and audio 452317, or in mode 2 the charts and 452314/452307/452329).
// The version is files/catalogue-version.txt; the list is files/catalogue.json written as XML, encrypted
// as the game's CatalogueCipher reads it: Base64 of IV + AES-256-CBC, key = SHA-256 of the key the game passes (S(447679)).
// The XML's names are the ids' digits (root S(448330), attributes as musListX reads them); the game
// checks for two markers S(406581), S(406731) whose text and place are unknown: they are not written.
'use strict';
const fs = require('fs');
const path = require('path');
const crypto = require('crypto');

const LIST_KEY = '447679';
const CHARTS = { 452147: 3, 452297: 4, 452295: 5 }; // the 3-, 4- and 5-lane charts (saved under S(22549), S(438240), S(7024))
const AUDIO = '452317';
// The three more files a track of the player's own folder (menu mode 2) fetches; the game reads
// only that they were saved, so each is a line of text.
const OTHER = ['452314', '452307', '452329'];

function encrypt(text, key) {
  const iv = crypto.randomBytes(16);
  const cipher = crypto.createCipheriv('aes-256-cbc', crypto.createHash('sha256').update(key, 'utf8').digest(), iv);
  return Buffer.concat([iv, cipher.update(text, 'utf8'), cipher.final()]).toString('base64');
}

function listXml(rows) {
  const esc = (v) => String(v).replace(/&/g, '&amp;').replace(/"/g, '&quot;').replace(/</g, '&lt;');
  const lines = rows.map((r) => '  <row ' + Object.keys(r).map((k) => k + '="' + esc(r[k]) + '"').join(' ') + ' />');
  return '<?xml version="1.0" encoding="utf-8"?>\n<448330>\n' + lines.join('\n') + '\n</448330>\n';
}

// A chart in the game's format (top of src/Chart.cs): title, length in seconds, then "time hold lane sp" a note.
// 28 notes, as the bundled charts: enough hits that a perfect round passes GameController's plausibility
// ceiling (RecordScore), and fewer than the 30 key releases past which a round is not kept.
const LENGTH = 18;
function chart(id, lanes) {
  const out = ['Track ' + id, String(LENGTH)];
  for (let i = 0; i < 28; i++) out.push((2 + i * 0.5) + ' 0 ' + ((id + i) % lanes) + ' 0');
  return out.join('\n') + '\n';
}

// A mono 16-bit WAV as long as the chart: a tone whose pitch follows the track id.
function wav(id, seconds) {
  const rate = 8000, n = rate * seconds, b = Buffer.alloc(44 + n * 2);
  b.write('RIFF', 0); b.writeUInt32LE(36 + n * 2, 4); b.write('WAVEfmt ', 8);
  b.writeUInt32LE(16, 16); b.writeUInt16LE(1, 20); b.writeUInt16LE(1, 22);
  b.writeUInt32LE(rate, 24); b.writeUInt32LE(rate * 2, 28); b.writeUInt16LE(2, 32); b.writeUInt16LE(16, 34);
  b.write('data', 36); b.writeUInt32LE(n * 2, 40);
  const hz = 220 + (id % 24) * 20;
  for (let i = 0; i < n; i++) b.writeInt16LE(Math.round(8000 * Math.sin(2 * Math.PI * hz * i / rate)), 44 + i * 2);
  return b;
}

module.exports = (ctx) => {
  const file = (name) => path.join(ctx.dir, 'files', name);
  ctx.route('/448285406930', (req, res) => ctx.send(res, fs.readFileSync(file('catalogue-version.txt'), 'utf8').trim()));
  ctx.route('/448285406595', (req, res) =>
    ctx.send(res, encrypt(listXml(JSON.parse(fs.readFileSync(file('catalogue.json'), 'utf8'))), LIST_KEY)));
  ctx.route(/^\/.*452116(\d+)(452147|452297|452295|452317|452314|452307|452329)$/, (req, res) => {
    const id = Number(req.match[1]);
    if (req.match[2] === AUDIO) return ctx.send(res, wav(id, LENGTH), 'audio/wav');
    if (OTHER.includes(req.match[2])) return ctx.send(res, 'file ' + req.match[2] + ' of track ' + id + '\n');
    ctx.send(res, chart(id, CHARTS[req.match[2]]));
  });
};
