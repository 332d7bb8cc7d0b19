// Marks tips whose text is cut off, so their full text shows as a tooltip.
export function tipTruncated() {
  document.querySelectorAll(".tip-text, .truncated-tip").forEach(function (e) {
    if (e.scrollWidth > e.clientWidth || e.scrollHeight > e.clientHeight) e.setAttribute("title", e.textContent.trim());
    else e.removeAttribute("title");
  });
}
