// The server's own status page: answers that it runs.
'use strict';
module.exports = (ctx) => {
  ctx.route('/', (req, res) => ctx.send(res, 'ok'));
};
