// Types names into the example page as example/start serves it, in headless chromium.
const { test, before, after } = require("node:test");
const assert = require("node:assert");
const { spawn } = require("node:child_process");
const fs = require("node:fs");
const { chromium } = require("playwright-core");

const port = process.env.PORT || "8091", site = `http://127.0.0.1:${port}/`, example = `${__dirname}/../example/`;
const server = spawn(example + "start", [port], { stdio: "ignore" });
let browser;

before(async () => {
    browser = await chromium.launch({ executablePath: "/usr/bin/chromium",
        args: ["--no-sandbox", "--disable-background-networking", "--disable-component-update"] });
    for (let i = 0; i < 60 && !await fetch(site).then(r => r.ok, () => false); i++)
        await new Promise(r => setTimeout(r, 500));
});
after(() => { server.kill(); return browser.close(); });

async function typeNames(box, label, taken, free) {
    const page = await browser.newPage();
    await page.goto(site);
    for (const [name, message] of [["alice", taken], ["carol", free]]) {
        await page.fill(box, name);
        await page.press(box, "Tab");
        await page.waitForFunction(([l, m]) => document.querySelector(l).textContent === m, [label, message]);
    }
}

test("renvevik part shows the page's messages", () => typeNames("#Name1", "#Result1", "Taken.", "Free."));

test("Brarorio part shows the default messages", () => typeNames("#Name2", "#Result2",
    "This user name has already been used, please choose another.", "You can use this user name."));

test("an extender without CheckResultLabelID fails the page, naming it", async () => {
    const page = example + "Missing.aspx";
    fs.writeFileSync(page, fs.readFileSync(example + "Default.aspx", "utf8").replace('CheckResultLabelID="Result1"', ""));
    try {
        const response = await fetch(site + "Missing.aspx");
        assert.strictEqual(response.status, 500);
        assert.match(await response.text(), /needs CheckResultLabelID/);
    } finally {
        fs.unlinkSync(page);
    }
});
