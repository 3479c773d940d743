// The page functions that the mobile components call through IJSRuntime or from their markup.

// "dark" or "light": the body's class, which the stylesheets key on.
function setTheme(theme) {
    document.body.classList.remove("dark", "light");
    document.body.classList.add(theme);
}

// Adds (or replaces) the stylesheet known by id.
function addCssFile(id, href) {
    var link = document.getElementById(id);
    if (!link) {
        link = document.createElement("link");
        link.id = id;
        link.rel = "stylesheet";
        document.head.appendChild(link);
    }
    link.href = href;
}

function copyToClipboard(text) {
    return navigator.clipboard.writeText(text);
}

// A click anywhere but on the element with this id asks the component to hide the field.
function addClickListenerOutside(dotNetRef, elementId) {
    document.addEventListener("click", function (e) {
        var element = document.getElementById(elementId);
        if (element && !element.contains(e.target)) {
            dotNetRef.invokeMethodAsync("HideField", elementId);
        }
    });
}

// A click outside both the input and the suggestion list asks the component to hide the list.
function registerOutsideClick(input, popupId, dotNetRef) {
    document.addEventListener("click", function (e) {
        var popup = document.getElementById(popupId);
        if ((input && input.contains && input.contains(e.target)) || (popup && popup.contains(e.target))) {
            return;
        }
        dotNetRef.invokeMethodAsync("HideSuggestions");
    });
}

function closeSharePopup() {
    document.querySelectorAll(".share-popup, .modal.show").forEach(function (popup) {
        popup.classList.remove("show");
    });
}

// Toggles the shown state of the secret's value fields.
function toggleClass() {
    document.querySelectorAll(".toggle-visibility").forEach(function (element) {
        element.classList.toggle("visible");
    });
}

// The long press (startLongPress, cancelLongPress) comes with the messages list's own script.

// A swipe to the left slides a notification aside and shows its delete button (the element after it).
function addSwipeHandlersToNotifications() {
    document.querySelectorAll(".notification-item").forEach(function (item) {
        var startX = 0;
        item.addEventListener("touchstart", function (e) { startX = e.touches[0].clientX; });
        item.addEventListener("touchend", function (e) {
            var swiped = startX - e.changedTouches[0].clientX > 50;
            item.classList.toggle("swiped", swiped);
            item.nextElementSibling.style.display = swiped ? "block" : "none";
        });
    });
}

// The carousel: a swipe moves to the next or previous slide through its indicators.
function setupSwipe(dotNetRef) {
    var carousel = document.querySelector(".carousel");
    if (!carousel) {
        return;
    }
    var startX = 0;
    carousel.addEventListener("touchstart", function (e) { startX = e.touches[0].clientX; });
    carousel.addEventListener("touchend", function (e) {
        var dx = e.changedTouches[0].clientX - startX;
        if (Math.abs(dx) < 50) {
            return;
        }
        var indicators = Array.from(carousel.querySelectorAll(".indicator"));
        var active = indicators.findIndex(function (i) { return i.classList.contains("active-indicator"); });
        var next = indicators[active + (dx < 0 ? 1 : -1)];
        if (next) {
            next.click();
        }
    });
}

// The first-start help: shown once, over the home page.
function startHomeHelp() {
    var first = document.getElementById("help-encryption");
    if (first) {
        first.scrollIntoView();
    }
}

// The width of the page, in CSS pixels.
function getScreenWidth() {
    return window.innerWidth;
}

// The functions that the components' own markup calls from its inline handlers.

// The feedback page's category buttons: the one clicked is highlighted.
function highlightButton(event, button) {
    event.preventDefault();
    button.parentElement.querySelectorAll("button").forEach(function (b) { b.classList.remove("highlighted"); });
    button.classList.add("highlighted");
}

// The home's recent files link shows the list.
function showRecentFiles() {
    var list = document.getElementById("recentFilesSection");
    if (list) {
        list.style.display = "block";
    }
}

// The empty list shows its start message.
function defaultPage() {
    var start = document.getElementById("showdefaultPage");
    if (start) {
        start.style.display = "block";
    }
}

function closeModalDialog(id) {
    document.getElementById(id).style.display = "none";
}
