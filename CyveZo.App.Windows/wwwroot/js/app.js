// The page functions that the components call through IJSRuntime.

window.setTheme = function (theme) {
    document.documentElement.setAttribute("data-theme", theme);
};

window.setHtmlLang = function (lang) {
    document.documentElement.lang = lang;
};

window.getWindowHeight = function () {
    return window.innerHeight;
};

window.toggleClass = function () {
    document.querySelectorAll(".toggle-target").forEach(function (e) { e.classList.toggle("open"); });
};

window.toggleSection = function (sectionId, closedImageId, openImageId) {
    var section = document.getElementById(sectionId);
    if (!section) {
        return;
    }
    var hidden = section.style.display === "none";
    section.style.display = hidden ? "" : "none";
    var closed = document.getElementById(closedImageId), open = document.getElementById(openImageId);
    if (closed) { closed.style.display = hidden ? "none" : ""; }
    if (open) { open.style.display = hidden ? "" : "none"; }
};

window.scrollToFirstMatch = function () {
    var match = document.querySelector(".match, .highlight, mark");
    if (match) { match.scrollIntoView({ block: "center" }); }
};

window.scrollToBottom = function (selector) {
    var element = document.querySelector(selector);
    if (element) { element.scrollTop = element.scrollHeight; }
};

window.getFindFilesMenuBounds = function () {
    var card = document.querySelector(".ff-card.active, .ff-card:focus-within, .ff-card") || document.body;
    var r = card.getBoundingClientRect();
    return { left: r.left, top: r.top, right: r.right, bottom: r.bottom };
};

window.downloadFileFromStream = async function (fileName, streamReference) {
    var buffer = await streamReference.arrayBuffer();
    var url = URL.createObjectURL(new Blob([buffer]));
    var a = document.createElement("a");
    a.href = url;
    a.download = fileName || "";
    a.click();
    a.remove();
    URL.revokeObjectURL(url);
};

// Calls HideField(id) on the component when a click lands outside the element with that id.
// Once the component is gone (its reference disposed), the call fails and the listener goes too.
window.addClickListenerOutside = function (dotNetReference, elementId) {
    document.addEventListener("click", function listener(event) {
        var element = document.getElementById(elementId);
        if (element && !element.contains(event.target)) {
            dotNetReference.invokeMethodAsync("HideField", elementId).catch(function () {
                document.removeEventListener("click", listener);
            });
        }
    });
};

// Calls HideSuggestions() when a click lands outside both the input and the popup.
window.registerOutsideClick = function (inputElement, popupId, dotNetReference) {
    document.addEventListener("click", function (event) {
        var popup = document.getElementById(popupId);
        if ((inputElement && inputElement.contains && inputElement.contains(event.target)) || (popup && popup.contains(event.target))) {
            return;
        }
        dotNetReference.invokeMethodAsync("HideSuggestions");
    });
};

// The first-run help tour of the home page; it has no steps to show here.
window.startHomeHelp = function (subscriptionLevel) {
};

function focusById(id) {
    var element = document.getElementById(id);
    if (element) { element.focus(); }
}

window.loginFunctions = { focusElement: focusById };
window.verifyFunctions = { focusElement: focusById };
window.ppFunctions = {
    focusAndScroll: function (id) {
        var element = document.getElementById(id);
        if (element) { element.scrollIntoView({ block: "center" }); element.focus(); }
    }
};

// The sign-up page's code boxes: one digit each.
window.sup2 = {
    otpBoxes: function () { return document.querySelectorAll("input[id^='sup2-otp-']"); },
    focusOtp: function (index) {
        var box = window.sup2.otpBoxes()[index];
        if (box) { box.focus(); }
    },
    focusPassword: function () {
        var box = document.getElementById("sup2-pw");
        if (box) { box.focus(); }
    },
    attachOtpPaste: function (dotNetReference) {
        document.addEventListener("paste", function (event) {
            var target = event.target;
            if (!target || !target.matches || !target.matches("input[id^='sup2-otp-']")) {
                return;
            }
            var digits = (event.clipboardData.getData("text") || "").replace(/\D/g, "");
            if (digits.length > 0) {
                event.preventDefault();
                dotNetReference.invokeMethodAsync("HandleOtpPaste", digits);
            }
        });
    }
};

// Analytics are not sent from here.
window.axcFirebase = {
    init: function () { return "unsupported"; },
    logEvent: function () { },
    setUserProperties: function () { },
    setCollectionEnabled: function () { }
};

window.getWindowWidth = function () {
    return window.innerWidth;
};

// The home's context menus (recent files, secured folders): a right click on a row opens its
// menu at the pointer, any click closes it.
document.addEventListener("contextmenu", function (event) {
    var target = event.target.closest ? event.target.closest(".context-menu-target, .recent-folder-action-cls") : null;
    if (!target) {
        return;
    }
    var menu = document.getElementById(target.classList.contains("context-menu-target") ? "homeContextMenu" : "securedContextMenu");
    if (!menu) {
        return;
    }
    event.preventDefault();
    menu.style.display = "block";
    menu.style.position = "fixed";
    menu.style.left = event.clientX + "px";
    menu.style.top = event.clientY + "px";
});
document.addEventListener("click", function () {
    ["homeContextMenu", "securedContextMenu"].forEach(function (id) {
        var menu = document.getElementById(id);
        if (menu) { menu.style.display = "none"; }
    });
});

// The header's dropdowns (settings, notifications, account) and their side popups: a click on
// "<name>-click-action" (or the sign-in page's "<name>-action-btn") shows or hides "<name>-popup";
// one on "<name>-button-action" shows "<name>-side-popup" (or "<name>-popup") beside it; a click
// outside every popup hides them.
document.addEventListener("click", function (event) {
    var target = event.target.closest ? event.target : event.target.parentElement;
    var dropdown = target.closest("[id$='-dropdown-click-action'], [id$='-dropdown-action-btn']");
    var side = target.closest("[id$='-button-action']");
    var popups = document.querySelectorAll("[id$='-dropdown-popup'], [id$='-side-popup'], #key-management-popup");
    var inPopup = Array.prototype.some.call(popups, function (popup) { return popup.contains(target); });
    popups.forEach(function (popup) {
        var isSide = !/-dropdown-popup$/.test(popup.id);
        if (dropdown) {
            var open = popup.id === dropdown.id.replace(/-(click-action|action-btn)$/, "-popup") && popup.style.display === "none";
            popup.style.display = open ? "block" : "none";
        } else if (side && isSide) {
            var name = side.id.replace("-button-action", "");
            popup.style.display = popup.id === name + "-side-popup" || popup.id === name + "-popup" ? "block" : "none";
        } else if (!inPopup) {
            popup.style.display = "none";
        }
    });
});
