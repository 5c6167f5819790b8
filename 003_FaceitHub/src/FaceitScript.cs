/*
 * Defines a JavaScript program, held as one string, that the host injects into the embedded page
 * and talks to over the WebView2 message channel. A single state object on window is shared by
 * every handler, and when it already exists a second injection returns at once. Every path runs
 * through findAcceptButton, which collects candidates by normalized text and then filters them by
 * visibility and by the wording of their enclosing window. scan stores the result as the active
 * button, reports a match at most once per 30 seconds and schedules one automatic press per
 * element, while checkGone reports when that button has vanished.
 */
namespace FaceitHub;

/// <summary>
/// FACEIT sayfasına enjekte edilen script. Maç kabul penceresindeki "Accept" düğmesini bulur;
/// otomatik kabul açıksa düğmeyi tıklar, aksi hâlde uygulamaya maç bulunduğunu bildirir.
/// Arayüz dili değişse bile çalışsın diye sadece metne değil metnin geçtiği küçük bir pencereye bakılır
/// ve bilinen dillerde aranır.
/// Script DOMContentLoaded anında başlar; eklenen düğümleri MutationObserver ile izler ve yedek olarak
/// periyodik tarama da yapar.
/// window.chrome.webview.postMessage ile mesaj alır/gönderir: config/siteLogin/accept; ready/matchFound/accepted/acceptFailed/matchGone/siteLogin/diag.
/// </summary>
internal static class FaceitScript {
    public const string Source = """
(() => {
  if (window.__faceitHub) return;
  const fh = window.__faceitHub = { autoAccept: false, lastFound: 0, active: null, clicked: new WeakSet() };
  const post = m => { try { window.chrome.webview.postMessage(m); } catch (e) {} };

  window.chrome?.webview?.addEventListener('message', e => {
    const d = e.data;
    if (!d) return;
    if (d.type === 'config') { fh.autoAccept = !!d.autoAccept; scan(); }
    else if (d.type === 'siteLogin') siteLogin();
    else if (d.type === 'accept') {
      // Uygulamanın ortasındaki "KABUL ET" kartından gelen istek
      const b = (fh.active && fh.active.isConnected && visible(fh.active)) ? fh.active : findAcceptButton();
      if (b) { fh.clicked.add(b); press(b); post({ type: 'accepted', manual: true }); }
      else post({ type: 'acceptFailed' });
    }
  });

  // GARLETRA Hub'a FACEIT ile giriş yapıldı: aynı tarayıcı profilinde FACEIT oturumu açık olduğundan sitenin
  // "Giriş yap" düğmesine basmak şifre sormadan girişi tamamlar. Sayfa geç çizilebilir: 20 sn boyunca denenir.
  // Düğme yoksa site zaten girişli sayılır.
  const LOGIN = /^\s*(giriş yap|giris yap|oturum aç|log ?in|sign ?in)\s*$/;
  function findLoginButton() {
    for (const b of document.querySelectorAll('button, a, [role="button"]')) {
      const t = b.textContent;
      if (!t || t.length > 20) continue;
      if (!LOGIN.test(t.toLocaleLowerCase('tr')) && !LOGIN.test(t.toLowerCase())) continue;
      if (b.closest('[role="dialog"],[aria-modal="true"],form') || !visible(b)) continue;
      return b;
    }
    return null;
  }
  function siteLogin() {
    if (fh.loginTry) return;
    let n = 0;
    fh.loginTry = setInterval(() => {
      const b = findLoginButton();
      if (b) { clearInterval(fh.loginTry); fh.loginTry = null; press(b); post({ type: 'siteLogin', result: 'clicked' }); }
      else if (++n >= 20) { clearInterval(fh.loginTry); fh.loginTry = null; post({ type: 'siteLogin', result: 'none' }); }
    }, 1000);
  }

  // Kabul penceresi kapandıysa (kabul edildi / süre doldu) uygulamaya haber ver
  function checkGone() {
    if (fh.active && (!fh.active.isConnected || !visible(fh.active))) { fh.active = null; post({ type: 'matchGone' }); }
  }

  // Düğme yazısı (boşluklar, geri sayım "00:12" ve "(12)" atıldıktan sonra) bunlardan biri olmalı
  const ACCEPT = /^(accept|accept match|kabul et|kabul|maçı kabul et|aceptar|accepter|akzeptieren|aceitar|принять)$/;
  // Düğmeyi içeren pencerede maçla ilgili bir ifade olmalı...
  const MATCH  = /(match|maç|mac |partida|spiel|матч|ready|hazır|queue|sıra|found|bulundu|lobby|lobi)/i;
  // ...ama arkadaşlık isteği / parti daveti / çerez gibi pencereler olmamalı
  const EXCLUDE = /(cookie|çerez|friend request|arkadaşlık isteği|invited you|davet etti|party invite|parti daveti|team invite|takım daveti|terms of service|kullanım koşulları|privacy policy|gizlilik politikası)/i;
  const norm = t => t.replace(/\(\s*\d+\s*\)|\d+\s*:\s*\d+|\d+\s*(sn|s)\b/gi, ' ').replace(/\s+/g, ' ').trim();
  const isAccept = t => { if (!t || t.length > 40) return false; const n = norm(t); return ACCEPT.test(n.toLocaleLowerCase('tr')) || ACCEPT.test(n.toLowerCase()); };

  const visible = el => {
    const r = el.getBoundingClientRect();
    if (r.width < 20 || r.height < 12) return false;
    const s = getComputedStyle(el);
    return s.visibility !== 'hidden' && s.display !== 'none' && parseFloat(s.opacity || '1') > 0.2 && !el.disabled && el.getAttribute('aria-disabled') !== 'true';
  };

  // Düğmenin içinde bulunduğu pencere: önce dialog işaretleri, yoksa metni kısa kalan en büyük üst öğe
  // (yan menüdeki arkadaş listesi gibi ilgisiz yazılar bağlama karışmasın)
  const container = el => {
    const dlg = el.closest('[role="dialog"],[role="alertdialog"],[aria-modal="true"],[class*="modal" i],[class*="dialog" i],[class*="popup" i]');
    if (dlg) return dlg;
    let p = el;
    // maç yazısını içeren en küçük üst öğede dur
    for (let i = 0; i < 12 && !MATCH.test(p.textContent || '') && p.parentElement && (p.parentElement.textContent || '').length < 1500; i++) p = p.parentElement;
    return p;
  };

  // Ucuz ön eleme: textContent yerleşim (layout) hesaplatmaz
  const HINT = /accept|kabul|aceptar|accepter|akzeptieren|aceitar|принять/i;

  let lastDiag = 0;
  const diag = t => { const n = Date.now(); if (n - lastDiag > 20000) { lastDiag = n; post({ type: 'diag', text: t }); } };
  const snip = el => (el.outerHTML || '').replace(/\s+/g, ' ').slice(0, 240);

  function findAcceptButton() {
    // 1) gerçek düğmeler, 2) düğme gibi davranan div/span (FACEIT bazen böyle çizer)
    const cands = [...document.querySelectorAll('button, [role="button"], a')].filter(b => isAccept(b.textContent));
    if (HINT.test(document.body ? document.body.textContent : ''))
      for (const el of document.querySelectorAll('div, span')) {
        if (el.childElementCount > 4 || !isAccept(el.textContent)) continue;
        cands.push(el.closest('button,[role="button"],a') || el);
      }
    for (const b of cands) {
      if (!visible(b)) { diag('görünmüyor: ' + snip(b)); continue; }
      const ctx = (container(b).textContent || '').slice(0, 2000);
      if (!MATCH.test(ctx)) { diag('maç yazısı yok: ' + norm(ctx).slice(0, 160)); continue; }
      if (EXCLUDE.test(ctx)) { diag('hariç tutuldu: ' + norm(ctx).slice(0, 160)); continue; }
      return b;
    }
    return null;
  }

  function press(b) {
    const r = b.getBoundingClientRect();
    const o = { bubbles: true, cancelable: true, view: window, clientX: r.left + r.width / 2, clientY: r.top + r.height / 2, button: 0 };
    for (const t of ['pointerover', 'pointerenter', 'mouseover', 'pointerdown', 'mousedown', 'pointerup', 'mouseup'])
      b.dispatchEvent(new (t.startsWith('pointer') ? PointerEvent : MouseEvent)(t, o));
    b.click();
  }

  let lastScan = 0;
  function scan() {
    lastScan = Date.now();
    const b = findAcceptButton();
    if (!b) { checkGone(); return false; }
    fh.active = b;
    const now = Date.now();
    if (now - fh.lastFound > 30000) { fh.lastFound = now; post({ type: 'matchFound', autoAccept: fh.autoAccept }); }
    if (fh.autoAccept && !fh.clicked.has(b)) {
      fh.clicked.add(b);
      // İnsan gibi kısa bir gecikme
      setTimeout(() => { if (b.isConnected && visible(b)) { press(b); post({ type: 'accepted' }); } }, 700 + Math.random() * 900);
    }
    return true;
  }

  // Eklenen düğümlerde "accept" geçiyorsa hemen tara. Zamanlayıcıya güvenilmez: pencere arka plandayken
  // (CS2 önde) Chromium zamanlayıcıları dakikada bire kadar yavaşlatabilir; MutationObserver yavaşlatılmaz.
  let burst = 0;
  function onMutations(muts) {
    if (fh.active && !fh.active.isConnected) checkGone();
    let hit = false;
    for (const m of muts) {
      for (const n of m.addedNodes) {
        const t = n.nodeType === 1 ? n.textContent : n.nodeType === 3 ? n.data : '';
        if (t && t.length < 20000 && HINT.test(t)) { hit = true; break; }
      }
      if (hit) break;
    }
    if (!hit) return;
    if (scan()) return;
    // Düğme animasyonla geliyorsa görünür olana kadar birkaç kez daha dene (tek atımlık zamanlayıcılar yavaşlatılmaz)
    const id = ++burst;
    [300, 800, 1600].forEach(d => setTimeout(() => { if (id === burst) scan(); }, d));
  }

  const start = () => {
    new MutationObserver(onMutations).observe(document.documentElement, { childList: true, subtree: true });
    // Yedek kontrol: sayfa görünürken 2 sn'de bir, ucuz (düğme yazılarına bakar)
    setInterval(() => { if (Date.now() - lastScan > 1800) scan(); }, 2000);
    post({ type: 'ready' });
  };
  if (document.readyState === 'loading') document.addEventListener('DOMContentLoaded', start); else start();
})();
""";
}
