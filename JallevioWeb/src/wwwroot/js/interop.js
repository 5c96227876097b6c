function downloadUrl(fileName, url) {
    const a = document.createElement('a');
    a.href = url;
    a.download = fileName ?? '';
    a.click();
    a.remove();
}

window.downloadFileFromStream = async (fileName, streamRef) => {
    const url = URL.createObjectURL(new Blob([await streamRef.arrayBuffer()]));
    downloadUrl(fileName, url);
    URL.revokeObjectURL(url);
};

window.saveAsFile = (fileName, base64) => downloadUrl(fileName, 'data:application/octet-stream;base64,' + base64);

window.setIframeContent = (iframe, html) => {
    const doc = iframe.contentDocument;
    doc.open();
    doc.write(html);
    doc.close();
    iframe.style.height = doc.documentElement.scrollHeight + 'px';
};
