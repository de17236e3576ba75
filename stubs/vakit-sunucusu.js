// Stand-in for the prayer-times web service, which can't be reached from here: a small server on
// 127.0.0.1 that answers GET /api/timesFromPlace?country=&region=&city=&timezoneOffset= with today's
// times computed by adhan (Turkey method) for a place from the table below.
const http = require('http');
const { Coordinates, CalculationMethod, PrayerTimes } = require('adhan');

const yerler = { 'Turkey/Osmaniye/Osmaniye': new Coordinates(37.0742, 36.2478) };

function saat(tarih, fark) {
  return new Date(tarih.getTime() + fark * 60000).toISOString().substr(11, 5);
}

http.createServer((istek, yanit) => {
  const url = new URL(istek.url, 'http://127.0.0.1');
  const q = url.searchParams;
  const yer = yerler[[q.get('country'), q.get('region'), q.get('city')].join('/')];
  if (url.pathname !== '/api/timesFromPlace' || !yer) {
    yanit.writeHead(404).end();
    return;
  }
  const fark = Number(q.get('timezoneOffset')) || 0;
  const bugun = new Date(Date.now() + fark * 60000);
  const v = new PrayerTimes(yer, new Date(bugun.getUTCFullYear(), bugun.getUTCMonth(), bugun.getUTCDate()),
    CalculationMethod.Turkey());
  const times = { imsak: v.fajr, gunes: v.sunrise, ogle: v.dhuhr, ikindi: v.asr, aksam: v.maghrib, yatsi: v.isha };
  for (const ad in times) times[ad] = saat(times[ad], fark);
  yanit.writeHead(200, { 'Content-Type': 'application/json' });
  yanit.end(JSON.stringify({ times }));
}).listen(Number(process.env.PORT) || 5180, '127.0.0.1');
