// The help chat's microphone: records a short clip as 16 kHz mono 16-bit WAV and posts it to
// /help/transcribe; the recognized text goes to the chat (VoiceHeard), progress to VoiceState.
const hosts = new Map();

function wav(samples, rate) {
  const buffer = new ArrayBuffer(44 + samples.length * 2);
  const view = new DataView(buffer);
  const text = (at, s) => { for (let i = 0; i < s.length; i++) view.setUint8(at + i, s.charCodeAt(i)); };
  text(0, "RIFF"); view.setUint32(4, 36 + samples.length * 2, true); text(8, "WAVE");
  text(12, "fmt "); view.setUint32(16, 16, true); view.setUint16(20, 1, true); view.setUint16(22, 1, true);
  view.setUint32(24, rate, true); view.setUint32(28, rate * 2, true); view.setUint16(32, 2, true); view.setUint16(34, 16, true);
  text(36, "data"); view.setUint32(40, samples.length * 2, true);
  samples.forEach((s, i) => view.setInt16(44 + i * 2, Math.max(-1, Math.min(1, s)) * 0x7fff, true));
  return new Blob([view], { type: "audio/wav" });
}

export function init(host, dotnet) {
  if (!host || hosts.has(host)) return;
  const button = document.createElement("button");
  button.type = "button";
  button.className = "help-voice-btn";
  button.textContent = "Speak";
  let recording = null;
  button.addEventListener("click", async () => {
    if (recording) { recording.stop(); return; }
    try {
      const stream = await navigator.mediaDevices.getUserMedia({ audio: true });
      const audio = new AudioContext({ sampleRate: 16000 });
      const source = audio.createMediaStreamSource(stream);
      const processor = audio.createScriptProcessor(4096, 1, 1);
      const samples = [];
      processor.onaudioprocess = e => samples.push(...e.inputBuffer.getChannelData(0));
      source.connect(processor); processor.connect(audio.destination);
      dotnet.invokeMethodAsync("VoiceState", "listening", null);
      recording = {
        stop: async () => {
          processor.disconnect(); source.disconnect(); stream.getTracks().forEach(t => t.stop()); await audio.close();
          recording = null;
          dotnet.invokeMethodAsync("VoiceState", "working", null);
          const response = await fetch("help/transcribe", { method: "POST", headers: { "Content-Type": "audio/wav", "X-Help-Voice": "1" }, body: wav(samples, 16000) });
          if (!response.ok) { dotnet.invokeMethodAsync("VoiceState", "error", "The recording could not be read (" + response.status + ")."); return; }
          const answer = await response.json();
          dotnet.invokeMethodAsync("VoiceState", "idle", null);
          if (answer.text) dotnet.invokeMethodAsync("VoiceHeard", answer.text);
        }
      };
      button.textContent = "Stop";
    } catch (e) {
      dotnet.invokeMethodAsync("VoiceState", "error", "The microphone could not be opened: " + e.message);
    }
  });
  host.append(button);
  hosts.set(host, button);
}

export function dispose(host) {
  const button = hosts.get(host);
  if (button) button.remove();
  hosts.delete(host);
}
