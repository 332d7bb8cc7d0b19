// The page-wide helpers the Best.Core components call through JS interop: appearance (theme and
// font size), form keyboard handling, focus moves, the menu search shortcuts, session activity,
// file downloads and the leave-page guard.
(function () {
  "use strict";

  function byId(id) { return id ? document.getElementById(id) : null; }

  window.appearance = {
    init: function () {
      var theme = localStorage.getItem("best-theme") || "";
      var scale = parseInt(localStorage.getItem("best-font-scale") || "100", 10);
      window.appearance.setTheme(theme);
      window.appearance.setFontScale(scale);
      return { theme: theme, fontScale: scale };
    },
    setTheme: function (theme) {
      localStorage.setItem("best-theme", theme || "");
      document.documentElement.setAttribute("data-theme", theme || "");
    },
    setFontScale: function (scale) {
      localStorage.setItem("best-font-scale", String(scale));
      document.documentElement.style.fontSize = (scale || 100) + "%";
    },
    clickElementById: function (id) { var e = byId(id); if (e) e.click(); },
    _outside: null,
    watchFloatingSettings: function (element, dotnet, ignoreSelector) {
      window.appearance.unwatchFloatingSettings();
      var handler = function (event) {
        if (element && element.contains && element.contains(event.target)) return;
        if (ignoreSelector && event.target.closest && event.target.closest(ignoreSelector)) return;
        dotnet.invokeMethodAsync("CloseFloatingPanel");
      };
      window.appearance._outside = handler;
      document.addEventListener("mousedown", handler, true);
    },
    unwatchFloatingSettings: function () {
      if (window.appearance._outside) document.removeEventListener("mousedown", window.appearance._outside, true);
      window.appearance._outside = null;
    }
  };

  // Ctrl+S saves, Escape resets, Enter in a field moves to the next one.
  window.formKeyboard = {
    init: function (rootId, saveSelector, resetSelector) {
      var root = byId(rootId);
      if (!root || root.dataset.formKeyboard) return;
      root.dataset.formKeyboard = "1";
      root.addEventListener("keydown", function (event) {
        if ((event.ctrlKey || event.metaKey) && event.key.toLowerCase() === "s") {
          var save = root.querySelector(saveSelector);
          if (save) { event.preventDefault(); save.click(); }
        } else if (event.key === "Escape" && resetSelector) {
          var reset = root.querySelector(resetSelector);
          if (reset) { event.preventDefault(); reset.click(); }
        }
      });
    },
    focusFirstField: function (rootId) {
      var root = byId(rootId);
      var field = root && root.querySelector("input:not([type=hidden]):not([disabled]), textarea:not([disabled]), select:not([disabled])");
      if (field) field.focus();
    },
    // Rows that handle Up, Down (also with Ctrl), Ctrl+Delete and Ctrl+S themselves: the browser's
    // own action for those keys is kept back; other keys, such as Tab, keep theirs.
    rowKeys: function (rootSelector, rowSelector) {
      var root = document.querySelector(rootSelector);
      if (!root || root.dataset.rowKeys) return;
      root.dataset.rowKeys = "1";
      root.addEventListener("keydown", function (event) {
        if (!event.target.closest || !event.target.closest(rowSelector)) return;
        if (event.key === "ArrowUp" || event.key === "ArrowDown"
          || (event.ctrlKey && (event.key === "Delete" || event.key === "s" || event.key === "S"))) event.preventDefault();
      });
    }
  };

  window.formValidation = {
    focusElement: function (selector) {
      var e = document.querySelector(selector);
      if (e) { e.scrollIntoView({ block: "nearest" }); e.focus(); }
    }
  };

  // Ctrl+K opens the menu search, Alt+Home goes home, Alt+Up goes up, Alt+1..9 opens a pinned page.
  var menuHandler = null;
  window.menuSearch = {
    bind: function (dotnet) {
      window.menuSearch.unbind();
      menuHandler = function (event) {
        if ((event.ctrlKey || event.metaKey) && event.key.toLowerCase() === "k") { event.preventDefault(); dotnet.invokeMethodAsync("OpenFromShortcut"); }
        else if (event.altKey && event.key === "Home") { event.preventDefault(); dotnet.invokeMethodAsync("GoHome"); }
        else if (event.altKey && event.key === "ArrowUp") { event.preventDefault(); dotnet.invokeMethodAsync("GoUp"); }
        else if (event.altKey && /^[1-9]$/.test(event.key)) { event.preventDefault(); dotnet.invokeMethodAsync("OpenPin", parseInt(event.key, 10)); }
        else if (event.key === "Escape") { dotnet.invokeMethodAsync("CloseFromScript"); }
      };
      document.addEventListener("keydown", menuHandler);
    },
    unbind: function () { if (menuHandler) document.removeEventListener("keydown", menuHandler); menuHandler = null; },
    scrollTo: function (id) { var e = byId(id); if (e) e.scrollIntoView({ block: "nearest" }); }
  };

  // Tells the server the user is active (at most once a minute) so the idle timeout counts from the last action.
  var activity = null;
  window.sessionActivity = {
    start: function (dotnet) {
      window.sessionActivity.stop();
      var last = 0;
      var touch = function () {
        var now = Date.now();
        if (now - last < 60000) return;
        last = now;
        dotnet.invokeMethodAsync("Touch");
      };
      activity = touch;
      ["keydown", "mousedown", "touchstart", "wheel"].forEach(function (e) { document.addEventListener(e, touch, true); });
    },
    stop: function () {
      if (!activity) return;
      ["keydown", "mousedown", "touchstart", "wheel"].forEach(function (e) { document.removeEventListener(e, activity, true); });
      activity = null;
    }
  };

  window.vkDownload = {
    save: async function (fileName, streamReference) {
      var buffer = await streamReference.arrayBuffer();
      var url = URL.createObjectURL(new Blob([buffer]));
      var a = document.createElement("a");
      a.href = url;
      a.download = fileName || "download";
      document.body.appendChild(a);
      a.click();
      a.remove();
      URL.revokeObjectURL(url);
    }
  };

  // Asks before leaving a page whose form has unsaved typing (marked data-dirty), unless suppressed.
  var suppressedUntil = 0;
  window.exitGuard = {
    attach: function () {
      if (window.exitGuard._attached) return;
      window.exitGuard._attached = true;
      window.addEventListener("beforeunload", function (event) {
        if (Date.now() < suppressedUntil) return;
        if (document.querySelector("[data-dirty=true]")) { event.preventDefault(); event.returnValue = ""; }
      });
    },
    suppress: function (milliseconds) { suppressedUntil = Date.now() + (milliseconds || 0); }
  };
})();
