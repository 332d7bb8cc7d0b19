// A meeting call: one RTCPeerConnection per other person, signalled through the server
// (OnLocalSignal out, signal in). Video tiles go into the grid element.
export function create(dotnet, gridId, iceServers) {
  const grid = document.getElementById(gridId);
  const peers = new Map();
  let local = null;
  let screen = null;

  function tile(id, name, stream, muted) {
    let box = document.getElementById("tile-" + id);
    if (!box) {
      box = document.createElement("div");
      box.id = "tile-" + id;
      box.className = "call-tile";
      const video = document.createElement("video");
      video.autoplay = true; video.playsInline = true; video.muted = !!muted;
      const label = document.createElement("span");
      label.className = "call-name";
      box.append(video, label);
      if (grid) grid.append(box);
    }
    box.querySelector(".call-name").textContent = name || "";
    if (stream) box.querySelector("video").srcObject = stream;
  }

  function peer(id, name) {
    let p = peers.get(id);
    if (p) return p;
    const pc = new RTCPeerConnection({ iceServers: iceServers || [] });
    if (local) local.getTracks().forEach(t => pc.addTrack(t, local));
    pc.onicecandidate = e => { if (e.candidate) dotnet.invokeMethodAsync("OnLocalSignal", id, "ice", JSON.stringify(e.candidate)); };
    pc.ontrack = e => tile(id, name, e.streams[0], false);
    p = { pc, name };
    peers.set(id, p);
    return p;
  }

  function drop(id) {
    const p = peers.get(id);
    if (p) { p.pc.close(); peers.delete(id); }
    const box = document.getElementById("tile-" + id);
    if (box) box.remove();
  }

  return {
    start: async function (name, video) {
      try {
        local = await navigator.mediaDevices.getUserMedia({ audio: true, video: !!video });
        tile("self", name, local, true);
        return "";
      } catch (e) {
        return "The camera or microphone could not be opened: " + e.message;
      }
    },
    callPeer: async function (id, name) {
      const p = peer(id, name);
      const offer = await p.pc.createOffer();
      await p.pc.setLocalDescription(offer);
      dotnet.invokeMethodAsync("OnLocalSignal", id, "offer", JSON.stringify(offer));
    },
    signal: async function (from, name, kind, payload) {
      const p = peer(from, name);
      const data = JSON.parse(payload);
      if (kind === "offer") {
        await p.pc.setRemoteDescription(data);
        const answer = await p.pc.createAnswer();
        await p.pc.setLocalDescription(answer);
        dotnet.invokeMethodAsync("OnLocalSignal", from, "answer", JSON.stringify(answer));
      } else if (kind === "answer") {
        await p.pc.setRemoteDescription(data);
      } else if (kind === "ice") {
        try { await p.pc.addIceCandidate(data); } catch { }
      }
    },
    sync: function (roster) {
      for (const id of Array.from(peers.keys())) if (!(id in roster)) drop(id);
      for (const id in roster) { const p = peers.get(id); if (p) tile(id, roster[id], null, false); }
    },
    toggleMic: function () {
      const t = local && local.getAudioTracks()[0];
      if (!t) return false;
      t.enabled = !t.enabled;
      return t.enabled;
    },
    toggleCamera: function () {
      const t = local && local.getVideoTracks()[0];
      if (!t) return false;
      t.enabled = !t.enabled;
      return t.enabled;
    },
    toggleScreen: async function () {
      const swap = track => peers.forEach(p => {
        const sender = p.pc.getSenders().find(s => s.track && s.track.kind === "video");
        if (sender) sender.replaceTrack(track);
      });
      if (screen) {
        screen.getTracks().forEach(t => t.stop());
        screen = null;
        swap(local && local.getVideoTracks()[0]);
        return false;
      }
      try {
        screen = await navigator.mediaDevices.getDisplayMedia({ video: true });
        swap(screen.getVideoTracks()[0]);
        return true;
      } catch { return false; }
    },
    stop: function () {
      Array.from(peers.keys()).forEach(drop);
      if (screen) screen.getTracks().forEach(t => t.stop());
      if (local) local.getTracks().forEach(t => t.stop());
      local = screen = null;
    }
  };
}
