// Chat helpers.
export function scrollToBottom(id) {
  const e = document.getElementById(id);
  if (e) e.scrollTop = e.scrollHeight;
}
