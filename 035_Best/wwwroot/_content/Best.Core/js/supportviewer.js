// The support viewer: the agent's screen frames (binary images) drawn on a canvas, its text
// messages (JSON: hello, state) passed to the page, the supporter's input sent back while control
// is on, and the session recorded from the canvas into support/recordings.
export function create(dotnet, canvasId, url) {
  const canvas = document.getElementById(canvasId);
  const context = canvas ? canvas.getContext("2d") : null;
  let socket = null;
  let control = false;
  let recorder = null;
  let recordingId = 0;
  let recordingStarted = 0;

  function send(message) {
    if (socket && socket.readyState === WebSocket.OPEN) socket.send(JSON.stringify(message));
  }

  function position(event) {
    const box = canvas.getBoundingClientRect();
    return { x: Math.round((event.clientX - box.left) * canvas.width / box.width), y: Math.round((event.clientY - box.top) * canvas.height / box.height) };
  }

  if (canvas) {
    canvas.tabIndex = 0;
    canvas.addEventListener("mousemove", e => { if (control) send({ type: "move", ...position(e) }); });
    canvas.addEventListener("mousedown", e => { if (control) send({ type: "down", button: e.button, ...position(e) }); });
    canvas.addEventListener("mouseup", e => { if (control) send({ type: "up", button: e.button, ...position(e) }); });
    canvas.addEventListener("keydown", e => { if (control) { e.preventDefault(); send({ type: "key", key: e.key, code: e.code }); } });
  }

  async function finish(base) {
    if (!recorder) return;
    const stopped = new Promise(resolve => recorder.addEventListener("stop", resolve, { once: true }));
    recorder.stop();
    await stopped;
    const seconds = Math.round((Date.now() - recordingStarted) / 1000);
    await fetch(`${base}/${recordingId}/finish?seconds=${seconds}`, { method: "POST" });
    recorder = null;
  }

  return {
    connect: function () {
      const address = new URL(url, document.baseURI);
      address.protocol = address.protocol === "https:" ? "wss:" : "ws:";
      socket = new WebSocket(address);
      socket.binaryType = "blob";
      socket.onmessage = async event => {
        if (typeof event.data === "string") {
          let message = {};
          try { message = JSON.parse(event.data); } catch { return; }
          if (message.width && message.height && canvas) { canvas.width = message.width; canvas.height = message.height; }
          if (message.type === "state") dotnet.invokeMethodAsync("OnState", message.state || "");
          else dotnet.invokeMethodAsync("OnHello", !!message.control, message.user || null);
        } else if (context) {
          const image = await createImageBitmap(event.data);
          context.drawImage(image, 0, 0);
        }
      };
      socket.onclose = () => dotnet.invokeMethodAsync("OnState", "ended");
    },
    setControl: function (on) {
      control = !!on;
      send({ type: "control", on: control });
      if (control && canvas) canvas.focus();
      return true;
    },
    startRecording: async function (startUrl, base) {
      if (!canvas || !window.MediaRecorder) return 0;
      const response = await fetch(startUrl, { method: "POST" });
      if (!response.ok) return 0;
      recordingId = (await response.json()).id;
      recordingStarted = Date.now();
      recorder = new MediaRecorder(canvas.captureStream(5), { mimeType: "video/webm" });
      recorder.ondataavailable = e => { if (e.data.size > 0) fetch(`${base}/${recordingId}/chunk`, { method: "POST", body: e.data }); };
      recorder.start(5000);
      return recordingId;
    },
    stopRecording: function (base) { return finish(base); },
    close: async function (base) {
      await finish(base);
      if (socket) socket.close();
      socket = null;
    }
  };
}
