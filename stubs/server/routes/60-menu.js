// The song menu's requests (base = S(448285)): the multiplayer status <base>+S(453193) (rows "key;status"
// split by '|': "joini;"+S(46560) says the rooms are open), a track's cover <base>+S(452341)+name+S(452314),
// a ranking player's photo <base>+S(443837)+Facebook id+S(443460)+S(443815) or S(452035) (blank), and the
// game's own house ad (menuMus.HouseAdAndCoinSync.cs, shown when no ad network has an ad): its description
// <base>+"bannersLoadXML/bannerspintamundo/"+language as "image&thumbnail&text&link&time" and its two
// images under <base>+"uploads/imgBannerJump/". The time is the server's (UTC): the game gives its reward
// when it is more than 14 minutes after the banner time it saw last.
'use strict';
// A 1x1 PNG stands for every picture.
const PNG = Buffer.from('iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==', 'base64');

module.exports = (ctx) => {
  ctx.route('/448285453193', (req, res) => ctx.send(res, 'joini;46560'));
  ctx.route(/^\/448285452341.+452314$/, (req, res) => ctx.send(res, PNG, 'image/png'));
  ctx.route(/^\/448285443837.*443460(443815|452035)$/, (req, res) => ctx.send(res, PNG, 'image/png'));
  ctx.route(/^\/448285bannersLoadXML\/bannerspintamundo\/[^/]*$/, (req, res) =>
    ctx.send(res, ['banner.png', 'banner-thumb.png', 'New tracks every week', 'https://app.example/', new Date().toISOString()].join('&')));
  ctx.route(/^\/448285uploads\/imgBannerJump\/[^/]+$/, (req, res) => ctx.send(res, PNG, 'image/png'));
};
